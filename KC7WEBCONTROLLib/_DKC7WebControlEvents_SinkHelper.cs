/*
 * Receives the control's three event callbacks and forwards each one, with its arguments
 * unchanged, to the managed delegate stored for it. Each callback method reads only its own
 * delegate field, so the events are independent of each other.
 */
namespace KC7WEBCONTROLLib
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DKC7WebControlEvents_SinkHelper : _DKC7WebControlEvents
    {
        public _DKC7WebControlEvents_EventSignButtonEventHandler m_EventSignButtonDelegate;

        public _DKC7WebControlEvents_EventPinpadEventHandler m_EventPinpadDelegate;

        public _DKC7WebControlEvents_EventPadStatusEventHandler m_EventPadStatusDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink; every delegate starts null,
        /// so callbacks that arrive before a handler is set are dropped.
        /// </summary>
        internal _DKC7WebControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_EventSignButtonDelegate = null;
            m_EventPinpadDelegate = null;
            m_EventPadStatusDelegate = null;
        }

        public void EventSignButton(short nCh)
        {
            // The null check turns an unsubscribed event into a silent no-op instead of a
            // NullReferenceException.
            if (m_EventSignButtonDelegate != null)
            {
                m_EventSignButtonDelegate(nCh);
            }
        }

        public void EventPinpad(short nType, string sData)
        {
            if (m_EventPinpadDelegate != null)
            {
                m_EventPinpadDelegate(nType, sData);
            }
        }

        public void EventPadStatus(short nCh)
        {
            if (m_EventPadStatusDelegate != null)
            {
                m_EventPadStatusDelegate(nCh);
            }
        }
    }
}
