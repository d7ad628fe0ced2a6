namespace BelriTix
	{
	sealed partial class _DFDK_Module_OCX_SecuritySafeModeEvents_EventProvider : _DFDK_Module_OCX_SecuritySafeModeEvents_Event, System.IDisposable
		{
		#region Fields

		/// <summary>
		/// The COM object from the constructor, seen as a connection point container, which Init
		/// searches.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Stays null until Init runs.
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		#endregion Fields

		#region Methods

		private void Init()
			{
			// The GUID names the event interface whose connection point Init looks up.
			var g = new System.Guid(new byte[] { 123, 148, 94, 160, 242, 233, 164, 72, 130, 51, 83, 221, 227, 78, 122, 216 });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
			}

		public _DFDK_Module_OCX_SecuritySafeModeEvents_EventProvider(object RCWref)
			{
			// Throws InvalidCastException when RCWref is not a connection point container.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWref;
			}

		public void Dispose()
			{
			// Cleanup runs here, and SuppressFinalize then keeps the garbage collector from
			// running it again.
			Finalize();
			System.GC.SuppressFinalize(this);
			}

		#endregion Methods
		}
	}
