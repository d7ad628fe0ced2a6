/*
 * Receives the three events of the COM control, wraps each one's arguments in its matching event
 * object, and passes that object to the parent wrapper's raise method, with the parent as sender.
 */
using System.Runtime.InteropServices;
using KC7WEBCONTROLLib;

namespace AxKC7WEBCONTROLLib
{
    [ClassInterface(ClassInterfaceType.None)]
    public class AxKC7WebControlEventMulticaster : _DKC7WebControlEvents
    {
        /// <summary>
        /// Set only by the constructor and used by every handler, so a null parent throws when an
        /// event arrives.
        /// </summary>
        private AxKC7WebControl parent;

        public AxKC7WebControlEventMulticaster(AxKC7WebControl parent)
        {
            this.parent = parent;
        }

        public virtual void EventSignButton(short nCh)
        {
            _DKC7WebControlEvents_EventSignButtonEvent e = new _DKC7WebControlEvents_EventSignButtonEvent(nCh);
            parent.RaiseOnEventSignButton(parent, e);
        }

        /// <summary>
        /// nType and sData go into the event object unchanged.
        /// </summary>
        public virtual void EventPinpad(short nType, string sData)
        {
            _DKC7WebControlEvents_EventPinpadEvent e = new _DKC7WebControlEvents_EventPinpadEvent(nType, sData);
            parent.RaiseOnEventPinpad(parent, e);
        }

        public virtual void EventPadStatus(short nCh)
        {
            _DKC7WebControlEvents_EventPadStatusEvent e = new _DKC7WebControlEvents_EventPadStatusEvent(nCh);
            parent.RaiseOnEventPadStatus(parent, e);
        }
    }
}
