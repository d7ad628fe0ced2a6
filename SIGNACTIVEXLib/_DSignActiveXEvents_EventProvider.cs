/*
 * Bridges .NET event subscriptions to a COM connection point on the container object passed to the
 * constructor. Each add method finds the connection point on first use, advises a new sink helper
 * and stores its cookie and delegate in a shared list. Each remove method unadvises the first
 * helper holding an equal delegate of that kind; when that was the last helper, it releases the
 * connection point and drops the list, so the next add calls Init again. All three event kinds
 * share one connection point and one list, and every add and remove locks on this instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace SIGNACTIVEXLib
{
	/// <summary>
	/// _DSignActiveXEvents_EventProvider.
	/// </summary>
	internal sealed partial class _DSignActiveXEvents_EventProvider : _DSignActiveXEvents_Event , IDisposable
	{
		/// <summary>
		/// Looks up the connection point for the fixed interface GUID below and starts an empty
		/// helper list; add methods call it whenever the connection point is null.
		/// </summary>
		private void Init()
		{
			Guid CLSID_GUID_1_ = new Guid(new byte[]{70, 121, 81, 18, 8, 191, 156, 74, 175, 190, 199, 189, 196, 7, 185, 198});
			m_ConnectionPointContainer.FindConnectionPoint(ref CLSID_GUID_1_, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_EventSignButton(_DSignActiveXEvents_EventSignButtonEventHandler eventDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DSignActiveXEvents_SinkHelper aSinkHelper_ = new _DSignActiveXEvents_SinkHelper();
				int nCookie_ = 0;
				// Each subscription gets its own helper and its own cookie, so adding the same
				// delegate twice gives two separate advises.
				m_ConnectionPoint.Advise(aSinkHelper_, out nCookie_);
				aSinkHelper_.m_dwCookie = nCookie_;
				aSinkHelper_.m_EventSignButtonDelegate = eventDelegate;
				m_aEventSinkHelpers.Add(aSinkHelper_);
			}
		}

		/// <summary>
		/// Removes only one matching subscription per call; if the delegate is not found or nothing
		/// was ever added, nothing happens.
		/// </summary>
		public void remove_EventSignButton(_DSignActiveXEvents_EventSignButtonEventHandler eventDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
				{
					return;
				}
				// The count is read before removal so that a count of 1 afterwards means the list
				// is now empty.
				int nCount_ = m_aEventSinkHelpers.Count;
				for(int nIndex_ = 0; nIndex_ < nCount_; nIndex_++)
				{
					_DSignActiveXEvents_SinkHelper aSinkHelper_ = (_DSignActiveXEvents_SinkHelper)m_aEventSinkHelpers[nIndex_];
					// Helpers created for other event kinds have this delegate field null, so they
					// are skipped.
					if(aSinkHelper_.m_EventSignButtonDelegate != null && aSinkHelper_.m_EventSignButtonDelegate.Equals(eventDelegate))
					{
						// The loop breaks right after this, so the index shift from RemoveAt never
						// affects later iterations.
						m_aEventSinkHelpers.RemoveAt(nIndex_);
						m_ConnectionPoint.Unadvise(aSinkHelper_.m_dwCookie);
						// When the last helper goes, the connection point is released and both
						// fields are cleared; for example, after add then remove, the next add
						// runs Init again.
						if(nCount_ == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		public void add_EventPinpad(_DSignActiveXEvents_EventPinpadEventHandler eventDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DSignActiveXEvents_SinkHelper aSinkHelper_ = new _DSignActiveXEvents_SinkHelper();
				int nCookie_ = 0;
				m_ConnectionPoint.Advise(aSinkHelper_, out nCookie_);
				aSinkHelper_.m_dwCookie = nCookie_;
				aSinkHelper_.m_EventPinpadDelegate = eventDelegate;
				m_aEventSinkHelpers.Add(aSinkHelper_);
			}
		}

		public void remove_EventPinpad(_DSignActiveXEvents_EventPinpadEventHandler eventDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
				{
					return;
				}
				int nCount_ = m_aEventSinkHelpers.Count;
				for(int nIndex_ = 0; nIndex_ < nCount_; nIndex_++)
				{
					_DSignActiveXEvents_SinkHelper aSinkHelper_ = (_DSignActiveXEvents_SinkHelper)m_aEventSinkHelpers[nIndex_];
					if(aSinkHelper_.m_EventPinpadDelegate != null && aSinkHelper_.m_EventPinpadDelegate.Equals(eventDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex_);
						m_ConnectionPoint.Unadvise(aSinkHelper_.m_dwCookie);
						if(nCount_ == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		public void add_EventPadStatus(_DSignActiveXEvents_EventPadStatusEventHandler eventDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DSignActiveXEvents_SinkHelper aSinkHelper_ = new _DSignActiveXEvents_SinkHelper();
				int nCookie_ = 0;
				m_ConnectionPoint.Advise(aSinkHelper_, out nCookie_);
				aSinkHelper_.m_dwCookie = nCookie_;
				aSinkHelper_.m_EventPadStatusDelegate = eventDelegate;
				m_aEventSinkHelpers.Add(aSinkHelper_);
			}
		}

		public void remove_EventPadStatus(_DSignActiveXEvents_EventPadStatusEventHandler eventDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
				{
					return;
				}
				int nCount_ = m_aEventSinkHelpers.Count;
				for(int nIndex_ = 0; nIndex_ < nCount_; nIndex_++)
				{
					_DSignActiveXEvents_SinkHelper aSinkHelper_ = (_DSignActiveXEvents_SinkHelper)m_aEventSinkHelpers[nIndex_];
					if(aSinkHelper_.m_EventPadStatusDelegate != null && aSinkHelper_.m_EventPadStatusDelegate.Equals(eventDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(nIndex_);
						m_ConnectionPoint.Unadvise(aSinkHelper_.m_dwCookie);
						if(nCount_ == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// The container must implement IConnectionPointContainer, or the cast throws here; nothing
		/// is advised until an add method runs.
		/// </summary>
		public _DSignActiveXEvents_EventProvider(System.Object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		/// <summary>
		/// Implements IDisposable::Dispose
		/// </summary>
		public void Dispose()
		{
			Finalize();
			// Keeps the runtime from finalizing this object again after Dispose has already done
			// the cleanup.
			System.GC.SuppressFinalize(this);
		}

		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one helper per active subscription across all event kinds; it is null until the
		/// first add and again after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Non-null exactly while at least one subscription is active.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	}; // _DSignActiveXEvents_EventProvider.
} // namespace SIGNACTIVEXLib.
