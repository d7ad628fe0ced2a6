/*
 * Subscribes to COM events: the constructor casts the given object to a connection point
 * container, Init looks up the event interface's connection point by GUID and starts an empty sink
 * helper list, and Dispose runs Destruct before suppressing finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace POSTOCATREQLib
{
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	internal sealed partial class _DPosToCatReqEvents_EventProvider : POSTOCATREQLib._DPosToCatReqEvents_Event, IDisposable
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
			m_ConnectionPointContainer;
		ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{

			System.Guid _POSTOCATREQLib__DPosToCatReqEvents = new System.Guid(new byte[]
        {
		69,
		33,
		61,
		134,
		144,
		201,
		9,
		79,
		140,
		248,
		47,
		242,
		153,
		3,
		154,
		176
        });

			// This needs the container stored by the constructor, so Init works only after
			// construction.
			m_ConnectionPointContainer.FindConnectionPoint(ref _POSTOCATREQLib__DPosToCatReqEvents, out m_ConnectionPoint);

			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public _DPosToCatReqEvents_EventProvider(System.Object
			pContainer)
		{
			// The cast throws InvalidCastException when pContainer lacks
			// IConnectionPointContainer.
			m_ConnectionPointContainer =
				(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
		}


		#region IDisposable Members

		public void Dispose()
		{
			Destruct();
			// Finalization is skipped because Destruct has already run.
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
}
