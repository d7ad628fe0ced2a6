/*
 * Receives the SignActiveX control's COM events through the _DSignActiveXEvents sink interface and
 * forwards each one to the owning AxSignActiveX wrapper. Each handler wraps its arguments in an
 * event-args object and calls the parent's matching Raise method, passing the parent as sender.
 */
namespace AxSIGNACTIVEXLib
{
    /// <summary>
    /// With ClassInterfaceType.None, COM exposes only the implemented event interface, not a
    /// generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSignActiveXEventMulticaster : SIGNACTIVEXLib._DSignActiveXEvents
    {
        
        /// <summary>
        /// Every handler dereferences this field, so it must be non-null before any event arrives.
        /// </summary>
        private AxSignActiveX parent;
        
        public AxSignActiveXEventMulticaster(AxSignActiveX parent)
        {
            this.parent = parent;
        }
        
        public virtual void EventSignButton(short nCh)
        {
            _DSignActiveXEvents_EventSignButtonEvent e = new _DSignActiveXEvents_EventSignButtonEvent(nCh);
            this.parent.RaiseOnEventSignButton(this.parent, e);
        }
        
        public virtual void EventPinpad(short nType, string sData)
        {
            _DSignActiveXEvents_EventPinpadEvent e = new _DSignActiveXEvents_EventPinpadEvent(nType, sData);
            this.parent.RaiseOnEventPinpad(this.parent, e);
        }
        
        public virtual void EventPadStatus(short nCh)
        {
            _DSignActiveXEvents_EventPadStatusEvent e = new _DSignActiveXEvents_EventPadStatusEvent(nCh);
            this.parent.RaiseOnEventPadStatus(this.parent, e);
        }
    }
}
