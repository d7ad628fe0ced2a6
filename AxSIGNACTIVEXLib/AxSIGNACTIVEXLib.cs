/*
 * Wraps a COM ActiveX control, identified by a fixed CLSID, in a Windows Forms AxHost so it can
 * sit on a form and be called from .NET code. AxHost drives the lifecycle: AttachInterfaces casts
 * the created control into the ocx field, CreateSink connects an event sink to the control's event
 * interface, and DetachSink disconnects it. Every public method checks ocx and then forwards its
 * arguments and result unchanged, so any call made before the control exists throws
 * InvalidActiveXStateException. Incoming events reach subscribers through the RaiseOn methods,
 * which invoke the handlers stored behind the three public events.
 */
namespace AxSIGNACTIVEXLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes EventSignButton the event the designer wires up on double-click, and
    /// ClsidAttribute holds the same CLSID string that the constructor passes to the base class.
    /// </summary>
    [DefaultEvent("EventSignButton"), AxHost.ClsidAttribute("{b3ee583e-01f0-422f-8d8c-475d414fadf6}"), DesignTimeVisible(true)]
    public class AxSignActiveX : AxHost
    {
        /// <summary>
        /// Typed reference to the live control. It is null until AttachInterfaces succeeds, and
        /// each forwarding method tests it before use.
        /// </summary>
        private SIGNACTIVEXLib._DSignActiveX ocx;
        /// <summary>
        /// Created in CreateSink around this host and passed to the connection point as the object
        /// the control calls back.
        /// </summary>
        private AxSignActiveXEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection made in CreateSink and broken in DetachSink. It stays null if CreateSink
        /// failed before the cookie was assigned.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for EventSignButton. It is null while no handler is attached, and
        /// RaiseOnEventSignButton checks for that.
        /// </summary>
        private _DSignActiveXEvents_EventSignButtonEventHandler _DSignActiveXEvents_EventSignButtonEvent;
        /// <summary>
        /// Backing delegate for EventPinpad, read only by RaiseOnEventPinpad.
        /// </summary>
        private _DSignActiveXEvents_EventPinpadEventHandler _DSignActiveXEvents_EventPinpadEvent;
        /// <summary>
        /// Backing delegate for EventPadStatus, read only by RaiseOnEventPadStatus.
        /// </summary>
        private _DSignActiveXEvents_EventPadStatusEventHandler _DSignActiveXEvents_EventPadStatusEvent;

        /// <summary>
        /// Explicit accessors combine handlers into the private field, so the RaiseOn methods can
        /// invoke the combined delegate directly.
        /// </summary>
        public event _DSignActiveXEvents_EventSignButtonEventHandler EventSignButton
        {
            add
            { this._DSignActiveXEvents_EventSignButtonEvent += value; }
            remove
            { this._DSignActiveXEvents_EventSignButtonEvent -= value; }
        }

        public event _DSignActiveXEvents_EventPinpadEventHandler EventPinpad
        {
            add
            { this._DSignActiveXEvents_EventPinpadEvent += value; }
            remove
            { this._DSignActiveXEvents_EventPinpadEvent -= value; }
        }

        public event _DSignActiveXEvents_EventPadStatusEventHandler EventPadStatus
        {
            add
            { this._DSignActiveXEvents_EventPadStatusEvent += value; }
            remove
            { this._DSignActiveXEvents_EventPadStatusEvent -= value; }
        }

        /// <summary>
        /// Passes the CLSID string to AxHost, which uses it to create the control. Registers
        /// AboutBox so the designer can offer an About command that calls into the control.
        /// </summary>
        public AxSignActiveX() : base("b3ee583e-01f0-422f-8d8c-475d414fadf6")
        {
            this.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Pattern shared by every wrapper below: guard against a missing ocx, call the COM method,
        /// and return its int untouched. Nothing here interprets the value, so callers must check
        /// the status themselves.
        /// </summary>
        public virtual int SetOpen()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetOpen();
            return num;
        }

        /// <summary>
        /// Unlike most wrappers this returns nothing, so the caller gets no status value. A failing
        /// COM call still surfaces as an exception from the interop layer.
        /// </summary>
        public virtual void SetClose()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClose();
        }

        public virtual int SetStop()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetStop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetStop();
            return num;
        }

        public virtual int GetSignEnd()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSignEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.GetSignEnd();
            return num;
        }

        /// <summary>
        /// Coordinates and text go to the control exactly as given. No range or null check happens
        /// here, so validation is left to the control.
        /// </summary>
        public virtual int SetLcdText(int xadd, int yadd, string text)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLcdText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetLcdText(xadd, yadd, text);
            return num;
        }

        /// <summary>
        /// A single int read from the control on each call, with no caching in this wrapper.
        /// </summary>
        public virtual int GetRealtimeSize()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetRealtimeSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.GetRealtimeSize();
            return num;
        }

        /// <summary>
        /// X and Y come from separate calls, so reading a point takes two independent COM round
        /// trips, and the control's state can change between them.
        /// </summary>
        public virtual int GetPointX()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPointX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.GetPointX();
            return num;
        }

        public virtual int GetPointY()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPointY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.GetPointY();
            return num;
        }

        public virtual int SetLcdClean()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLcdClean", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetLcdClean();
            return num;
        }

        /// <summary>
        /// mode and point are forwarded verbatim with no validation here.
        /// </summary>
        public virtual int SetBitMap(int mode, string point)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetBitMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetBitMap(mode, point);
            return num;
        }

        public virtual int SetLcdDisplay()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLcdDisplay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetLcdDisplay();
            return num;
        }

        /// <summary>
        /// Same forwarding as SetBitMap, but it targets the control's separate logo method.
        /// </summary>
        public virtual int SetLogoBitMap(int mode, string point)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLogoBitMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetLogoBitMap(mode, point);
            return num;
        }

        /// <summary>
        /// The int argument passes straight through. What each value selects is decided by the
        /// control, not by this wrapper.
        /// </summary>
        public virtual int SetLogoChange(int mode)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLogoChange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetLogoChange(mode);
            return num;
        }

        public virtual int GetModelLanguage()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetModelLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.GetModelLanguage();
            return num;
        }

        /// <summary>
        /// Language value forwarded unchanged. GetModelLanguage reads the current setting back
        /// through its own call.
        /// </summary>
        public virtual int SetLanguageChange(int language)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLanguageChange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetLanguageChange(language);
            return num;
        }

        public virtual int SetFontChange(int number)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFontChange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetFontChange(number);
            return num;
        }

        /// <summary>
        /// Both ints are forwarded in declaration order, so swapping arguments here would silently
        /// change what the control receives.
        /// </summary>
        public virtual int SetBacklight(int mode, int count)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetBacklight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetBacklight(mode, count);
            return num;
        }

        public virtual int SetLcdPower(int type)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLcdPower", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetLcdPower(type);
            return num;
        }

        /// <summary>
        /// Same two-int shape as SetBacklight. mode and count are forwarded unchanged.
        /// </summary>
        public virtual int SetSignTime(int mode, int count)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSignTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetSignTime(mode, count);
            return num;
        }

        public virtual int SetSignWidt(int type)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSignWidt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetSignWidt(type);
            return num;
        }

        public virtual int SetTouchSetting()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTouchSetting", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetTouchSetting();
            return num;
        }

        /// <summary>
        /// Each of these getters makes its own COM call with no caching, so repeated calls ask the
        /// control again each time.
        /// </summary>
        public virtual int GetPinSize()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPinSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.GetPinSize();
            return num;
        }

        public virtual int GetPinData()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPinData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.GetPinData();
            return num;
        }

        public virtual int GetPinEnd()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPinEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.GetPinEnd();
            return num;
        }

        /// <summary>
        /// The string argument is forwarded as-is, including null, and the int status is returned
        /// to the caller.
        /// </summary>
        public virtual int SetStartPinInput(string closeMsg)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetStartPinInput", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetStartPinInput(closeMsg);
            return num;
        }

        /// <summary>
        /// String results are returned exactly as marshalled from the control. This wrapper does no
        /// null or empty handling.
        /// </summary>
        public virtual string GetModelVersion()
        {
            string text;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetModelVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            text = this.ocx.GetModelVersion();
            return text;
        }

        /// <summary>
        /// nSizeRate and closeMsg reach the control in the order the interface declares them.
        /// </summary>
        public virtual int SetStartRealTimeSignAutoView(int nSizeRate, string closeMsg)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetStartRealTimeSignAutoView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetStartRealTimeSignAutoView(nSizeRate, closeMsg);
            return num;
        }

        /// <summary>
        /// The same pass-through as the other start methods, taking only the string argument.
        /// </summary>
        public virtual int SetStartRealTimeSignNoView(string closeMsg)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetStartRealTimeSignNoView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetStartRealTimeSignNoView(closeMsg);
            return num;
        }

        public virtual string GetNameData()
        {
            string text;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNameData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            text = this.ocx.GetNameData();
            return text;
        }

        /// <summary>
        /// Returns the control's string unchanged. SetWriteSerialKey sends a key the other way and
        /// returns an int status.
        /// </summary>
        public virtual string GetReadSerialKey()
        {
            string text;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetReadSerialKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            text = this.ocx.GetReadSerialKey();
            return text;
        }

        public virtual int SetWriteSerialKey(string key)
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetWriteSerialKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.SetWriteSerialKey(key);
            return num;
        }

        public virtual int GetSignWidt()
        {
            int num;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSignWidt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            num = this.ocx.GetSignWidt();
            return num;
        }

        /// <summary>
        /// Void like SetClose, so the control reports no status here. All three arguments are
        /// forwarded unchanged.
        /// </summary>
        public virtual void SetSignImagePath(string strPath, string strFile, int imgYype)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSignImagePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSignImagePath(strPath, strFile, imgYype);
        }

        /// <summary>
        /// This is also the target of the delegate registered in the constructor. The designer's
        /// About command therefore passes through this guard and throws if the control has not been
        /// created yet.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this to connect events. It builds the multicaster around this host and
        /// joins it to the control's connection point. Any exception is swallowed, which leaves
        /// cookie unset and the three events silent without an error reaching the caller.
        /// </summary>
        protected override void CreateSink()
        {
            //no-op on failure...
            try
            {

                // Create the eventMulticaster, and hook it up
                eventMulticaster = new AxSignActiveXEventMulticaster(this);
                // The type argument selects which connection point on the control the sink joins.
                // ConnectionPointCookie requires the sink object to implement that interface.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster,
                    typeof(SIGNACTIVEXLib._DSignActiveXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when the control is torn down. If CreateSink never produced a cookie,
        /// calling Disconnect on the null reference throws, and the catch absorbs it, so detaching
        /// never propagates an exception.
        /// </summary>
        protected override void DetachSink()
        {
            //no-op on failure...
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AxHost calls this once the underlying control exists. GetOcx returns the control object,
        /// which is cast here to its interface. If the cast throws, the exception is discarded and
        /// ocx stays null, so each wrapper method later throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            //no-op on failure...
            try
            {
                // Everything else depends on this assignment: CreateSink hands ocx to the
                // connection point, and every wrapper tests ocx before forwarding.
                this.ocx = (SIGNACTIVEXLib._DSignActiveX)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Invokes each handler attached to EventSignButton with the given sender and event object.
        /// With no subscribers the field is null and the call does nothing. A handler that throws
        /// stops the handlers after it in the chain from running.
        /// </summary>
        internal void RaiseOnEventSignButton(object sender, _DSignActiveXEvents_EventSignButtonEvent e)
        {
            if (_DSignActiveXEvents_EventSignButtonEvent != null)
                _DSignActiveXEvents_EventSignButtonEvent(sender, e);
        }

        /// <summary>
        /// Same dispatch as RaiseOnEventSignButton, but for EventPinpad subscribers.
        /// </summary>
        internal void RaiseOnEventPinpad(object sender, _DSignActiveXEvents_EventPinpadEvent e)
        {
            if (_DSignActiveXEvents_EventPinpadEvent != null)
                _DSignActiveXEvents_EventPinpadEvent(sender, e);
        }

        /// <summary>
        /// Same dispatch for EventPadStatus subscribers, including the null check for no handlers.
        /// </summary>
        internal void RaiseOnEventPadStatus(object sender, _DSignActiveXEvents_EventPadStatusEvent e)
        {
            if (_DSignActiveXEvents_EventPadStatusEvent != null)
                _DSignActiveXEvents_EventPadStatusEvent(sender, e);
        }

    }

    /// <summary>
    /// Plain holder for the single value delivered with the sign-button event. The field is public
    /// and writable, and one instance goes to every handler, so a change made by one handler is
    /// seen by the handlers after it.
    /// </summary>
    public class _DSignActiveXEvents_EventSignButtonEvent
    {
        public short nCh;

        public _DSignActiveXEvents_EventSignButtonEvent(short nCh)
        {
            this.nCh = nCh;
        }
    }

    /// <summary>
    /// Carries a short code and a string from the pin pad event. Both are stored exactly as passed
    /// to the constructor with no checks, so sData may be null.
    /// </summary>
    public class _DSignActiveXEvents_EventPinpadEvent
    {
        public short nType;

        public string sData;

        public _DSignActiveXEvents_EventPinpadEvent(short nType, string sData)
        {
            this.nType = nType;
            this.sData = sData;
        }
    }

    /// <summary>
    /// Same shape as the sign-button event object but a distinct type, so handlers for the two
    /// events cannot be swapped.
    /// </summary>
    public class _DSignActiveXEvents_EventPadStatusEvent
    {
        public short nCh;

        public _DSignActiveXEvents_EventPadStatusEvent(short nCh)
        {
            this.nCh = nCh;
        }
    }

    /// <summary>
    /// These follow the sender-plus-argument pattern, but the argument types do not derive from
    /// EventArgs, and each delegate is a distinct type that only matching handler methods can bind
    /// to.
    /// </summary>
    public delegate void _DSignActiveXEvents_EventSignButtonEventHandler(object sender, _DSignActiveXEvents_EventSignButtonEvent e);

    public delegate void _DSignActiveXEvents_EventPinpadEventHandler(object sender, _DSignActiveXEvents_EventPinpadEvent e);

    public delegate void _DSignActiveXEvents_EventPadStatusEventHandler(object sender, _DSignActiveXEvents_EventPadStatusEvent e);
}
