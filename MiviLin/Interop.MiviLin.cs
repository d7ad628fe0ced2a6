/*
 * Wires up COM connection-point events. The event provider holds the object it is given as an
 * IConnectionPointContainer, and Init looks up the connection point for one fixed interface id and
 * creates the list that will hold sink helpers. Each sink helper implements the events interface
 * and starts with a cookie of zero.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MiviLin
{
    #region _DDravezaPosOcxEvents_SinkHelper class

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _DDravezaPosOcxEvents_SinkHelper : _DDravezaPosOcxEvents
    {

        /// <summary>
        /// Being internal, sinks can only be created from within this assembly.
        /// </summary>
        internal _DDravezaPosOcxEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    #endregion _DDravezaPosOcxEvents_SinkHelper class

    #region _DDravezaPosOcxEvents_EventProvider class

    sealed internal partial class _DDravezaPosOcxEvents_EventProvider : IDisposable
    {
        void Init()
        {
            // FindConnectionPoint takes the interface id by ref, so it is built into a local
            // first.
            Guid g = new Guid(new byte[16] {
                22, 7, 203, 201, 247, 80, 1, 73, 179, 214, 205, 167, 38, 160, 107, 188 });
            // If the container has no connection point for this id, this call fails with a
            // COMException.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }  //Init

        public _DDravezaPosOcxEvents_EventProvider(Object pUnkCP)
        {
            // The cast throws InvalidCastException if pUnkCP is not a connection point container.
            // Init reads this field, so the constructor must run first.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnkCP;
        }  //_DDravezaPosOcxEvents_EventProvider

        public void Dispose()
        {
            // Runs the finalizer's cleanup now, then suppresses the GC finalizer so that cleanup
            // does not run a second time.
            Finalize();
            GC.SuppressFinalize(this);
        }  // Dispose

    }  // _DDravezaPosOcxEvents_EventProvider class

    #endregion _DDravezaPosOcxEvents_EventProvider class

}
