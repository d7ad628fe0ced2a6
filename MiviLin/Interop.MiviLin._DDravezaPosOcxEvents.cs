using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MiviLin
{
    /// <summary>
    /// Event source interface of the control; it declares no events, so the sink helper and the
    /// multicaster implement no members.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("C9CB0716-50F7-4901-B3D6-CDA726A06BBC")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DDravezaPosOcxEvents
    {
    }

    public sealed partial class _DDravezaPosOcxEvents_SinkHelper
    {
        /// <summary>
        /// Cookie that Advise returned for this sink; Unadvise needs it, and 0 means not advised.
        /// </summary>
        public int m_dwCookie;
    }

    sealed internal partial class _DDravezaPosOcxEvents_EventProvider
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        ArrayList m_aEventSinkHelpers;
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Unadvises every sink and releases the connection point; Dispose calls it directly.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_DDravezaPosOcxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }  // Finalize
    }
}
