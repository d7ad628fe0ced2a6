/*
 * Wraps a COM ActiveX control so Windows Forms code can host it, call its methods and subscribe to
 * its events. AxHost creates the COM object from the class id given in the constructor, and
 * AttachInterfaces then stores its typed interface in ocx. Every property and method forwards to
 * ocx and throws InvalidActiveXStateException while ocx is still null. Events flow the other way.
 * CreateSink registers a multicaster object with the control's connection point, the Raise methods
 * pass each notification to the handlers stored in the private delegate fields, and DetachSink
 * ends the connection.
 */
namespace AxKC7WEBCONTROLLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes the Windows Forms designer wire EventSignButton when the control is
    /// double-clicked. The Clsid attribute repeats the class id that the constructor passes to
    /// AxHost, and the two must stay identical for the designer and the runtime to create the same
    /// COM class.
    /// </summary>
    [DefaultEvent("EventSignButton"), DesignTimeVisible(true), AxHost.ClsidAttribute("{c1a671d2-a771-4ddb-901f-d6e2c22c93ee}")]
    public class AxKC7WebControl : AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control. It stays null until AttachInterfaces
        /// succeeds, and every member below checks it first, so calling before the control's handle
        /// and COM object exist fails with InvalidActiveXStateException rather than a
        /// NullReferenceException.
        /// </summary>
        private KC7WEBCONTROLLib._DKC7WebControl ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is built with a reference
        /// to this wrapper so it can reach the Raise methods.
        /// </summary>
        private AxKC7WebControlEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection to the COM event source. It is set only when CreateSink succeeds, and
        /// DetachSink calls Disconnect on it.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the three public events. The add and remove accessors change them
        /// and the Raise methods read them, so subscribing before the sink is connected is allowed
        /// and takes effect once events start arriving.
        /// </summary>
        private _DKC7WebControlEvents_EventSignButtonEventHandler _DKC7WebControlEvents_EventSignButtonEvent;
        private _DKC7WebControlEvents_EventPinpadEventHandler _DKC7WebControlEvents_EventPinpadEvent;
        private _DKC7WebControlEvents_EventPadStatusEventHandler _DKC7WebControlEvents_EventPadStatusEvent;

        public AxKC7WebControl() : 
                base("c1a671d2-a771-4ddb-901f-d6e2c22c93ee")
        {
            // AxHost shows the About box through this delegate when the designer's About verb is
            // used. The call goes through AboutBox below, so it also fails while ocx is null.
            base.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// DispId 1 ties the property to the control's first dispatch member. Hidden serialization
        /// keeps the designer from writing a value into the form's initialization code, which would
        /// otherwise run before the COM object is attached.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int flagConnected
        {
            // Returns the value reported by the COM object unchanged. The
            // InvalidActiveXStateException names the property and marks the attempt as a get, so
            // the error shows which access failed.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("flagConnected", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.flagConnected;
            }
            // Forwards the value without range checks. Any checking is left to the COM object, and
            // the exception here is tagged as a property set.
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("flagConnected", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.flagConnected = value;
            }
        }
        
        /// <summary>
        /// Subscription uses a lock-free compare-and-swap loop instead of a lock, so handlers can
        /// be added or removed from any thread without losing a concurrent change.
        /// </summary>
        public event _DKC7WebControlEvents_EventSignButtonEventHandler EventSignButton {
            add {
                _DKC7WebControlEvents_EventSignButtonEventHandler _DKC7WebControlEvents_EventSignButtonEvent_prev;
                _DKC7WebControlEvents_EventSignButtonEvent_prev = this._DKC7WebControlEvents_EventSignButtonEvent;
                _DKC7WebControlEvents_EventSignButtonEventHandler _DKC7WebControlEvents_EventSignButtonEvent_tmp;
                // Each pass combines the handler with the snapshot in tmp and then tries to
                // publish the result atomically.
                do {
                    _DKC7WebControlEvents_EventSignButtonEvent_tmp = _DKC7WebControlEvents_EventSignButtonEvent_prev;
                    _DKC7WebControlEvents_EventSignButtonEventHandler _DKC7WebControlEvents_EventSignButtonEvent_new;
                    _DKC7WebControlEvents_EventSignButtonEvent_new = ((_DKC7WebControlEvents_EventSignButtonEventHandler)(System.Delegate.Combine(_DKC7WebControlEvents_EventSignButtonEvent_tmp, value)));
                    // CompareExchange stores the new delegate only if the field still equals tmp,
                    // and it returns what the field held. Example: threads A and B both read an
                    // empty list, and B publishes its handler first. A's exchange then returns B's
                    // delegate, which differs from A's tmp (null), so A loops, combines with B's
                    // handler and publishes both.
                    _DKC7WebControlEvents_EventSignButtonEvent_prev = System.Threading.Interlocked.CompareExchange(ref this._DKC7WebControlEvents_EventSignButtonEvent, _DKC7WebControlEvents_EventSignButtonEvent_new, _DKC7WebControlEvents_EventSignButtonEvent_tmp);
                }
                while ((_DKC7WebControlEvents_EventSignButtonEvent_prev != _DKC7WebControlEvents_EventSignButtonEvent_tmp));
            }
            // Same retry loop as add. Delegate.Remove returns the list unchanged when the handler
            // is not subscribed, and it returns null when the last handler is removed, which the
            // Raise method treats as having no subscribers.
            remove {
                _DKC7WebControlEvents_EventSignButtonEventHandler _DKC7WebControlEvents_EventSignButtonEvent_prev;
                _DKC7WebControlEvents_EventSignButtonEvent_prev = this._DKC7WebControlEvents_EventSignButtonEvent;
                _DKC7WebControlEvents_EventSignButtonEventHandler _DKC7WebControlEvents_EventSignButtonEvent_tmp;
                do {
                    _DKC7WebControlEvents_EventSignButtonEvent_tmp = _DKC7WebControlEvents_EventSignButtonEvent_prev;
                    _DKC7WebControlEvents_EventSignButtonEventHandler _DKC7WebControlEvents_EventSignButtonEvent_new;
                    // Removes the last occurrence of the handler, so a handler that was added
                    // twice must be removed twice before it stops being called.
                    _DKC7WebControlEvents_EventSignButtonEvent_new = ((_DKC7WebControlEvents_EventSignButtonEventHandler)(System.Delegate.Remove(_DKC7WebControlEvents_EventSignButtonEvent_tmp, value)));
                    _DKC7WebControlEvents_EventSignButtonEvent_prev = System.Threading.Interlocked.CompareExchange(ref this._DKC7WebControlEvents_EventSignButtonEvent, _DKC7WebControlEvents_EventSignButtonEvent_new, _DKC7WebControlEvents_EventSignButtonEvent_tmp);
                }
                while ((_DKC7WebControlEvents_EventSignButtonEvent_prev != _DKC7WebControlEvents_EventSignButtonEvent_tmp));
            }
        }
        
        /// <summary>
        /// Same atomic combine-and-retry pattern as EventSignButton, applied to the pinpad delegate
        /// field.
        /// </summary>
        public event _DKC7WebControlEvents_EventPinpadEventHandler EventPinpad {
            add {
                _DKC7WebControlEvents_EventPinpadEventHandler _DKC7WebControlEvents_EventPinpadEvent_prev;
                _DKC7WebControlEvents_EventPinpadEvent_prev = this._DKC7WebControlEvents_EventPinpadEvent;
                _DKC7WebControlEvents_EventPinpadEventHandler _DKC7WebControlEvents_EventPinpadEvent_tmp;
                do {
                    _DKC7WebControlEvents_EventPinpadEvent_tmp = _DKC7WebControlEvents_EventPinpadEvent_prev;
                    _DKC7WebControlEvents_EventPinpadEventHandler _DKC7WebControlEvents_EventPinpadEvent_new;
                    _DKC7WebControlEvents_EventPinpadEvent_new = ((_DKC7WebControlEvents_EventPinpadEventHandler)(System.Delegate.Combine(_DKC7WebControlEvents_EventPinpadEvent_tmp, value)));
                    _DKC7WebControlEvents_EventPinpadEvent_prev = System.Threading.Interlocked.CompareExchange(ref this._DKC7WebControlEvents_EventPinpadEvent, _DKC7WebControlEvents_EventPinpadEvent_new, _DKC7WebControlEvents_EventPinpadEvent_tmp);
                }
                while ((_DKC7WebControlEvents_EventPinpadEvent_prev != _DKC7WebControlEvents_EventPinpadEvent_tmp));
            }
            // Removal retries until no other thread has changed the field between the snapshot and
            // the exchange.
            remove {
                _DKC7WebControlEvents_EventPinpadEventHandler _DKC7WebControlEvents_EventPinpadEvent_prev;
                _DKC7WebControlEvents_EventPinpadEvent_prev = this._DKC7WebControlEvents_EventPinpadEvent;
                _DKC7WebControlEvents_EventPinpadEventHandler _DKC7WebControlEvents_EventPinpadEvent_tmp;
                do {
                    _DKC7WebControlEvents_EventPinpadEvent_tmp = _DKC7WebControlEvents_EventPinpadEvent_prev;
                    _DKC7WebControlEvents_EventPinpadEventHandler _DKC7WebControlEvents_EventPinpadEvent_new;
                    _DKC7WebControlEvents_EventPinpadEvent_new = ((_DKC7WebControlEvents_EventPinpadEventHandler)(System.Delegate.Remove(_DKC7WebControlEvents_EventPinpadEvent_tmp, value)));
                    _DKC7WebControlEvents_EventPinpadEvent_prev = System.Threading.Interlocked.CompareExchange(ref this._DKC7WebControlEvents_EventPinpadEvent, _DKC7WebControlEvents_EventPinpadEvent_new, _DKC7WebControlEvents_EventPinpadEvent_tmp);
                }
                while ((_DKC7WebControlEvents_EventPinpadEvent_prev != _DKC7WebControlEvents_EventPinpadEvent_tmp));
            }
        }
        
        /// <summary>
        /// Same atomic subscription pattern, applied to the pad status delegate field.
        /// </summary>
        public event _DKC7WebControlEvents_EventPadStatusEventHandler EventPadStatus {
            add {
                _DKC7WebControlEvents_EventPadStatusEventHandler _DKC7WebControlEvents_EventPadStatusEvent_prev;
                _DKC7WebControlEvents_EventPadStatusEvent_prev = this._DKC7WebControlEvents_EventPadStatusEvent;
                _DKC7WebControlEvents_EventPadStatusEventHandler _DKC7WebControlEvents_EventPadStatusEvent_tmp;
                do {
                    _DKC7WebControlEvents_EventPadStatusEvent_tmp = _DKC7WebControlEvents_EventPadStatusEvent_prev;
                    _DKC7WebControlEvents_EventPadStatusEventHandler _DKC7WebControlEvents_EventPadStatusEvent_new;
                    _DKC7WebControlEvents_EventPadStatusEvent_new = ((_DKC7WebControlEvents_EventPadStatusEventHandler)(System.Delegate.Combine(_DKC7WebControlEvents_EventPadStatusEvent_tmp, value)));
                    _DKC7WebControlEvents_EventPadStatusEvent_prev = System.Threading.Interlocked.CompareExchange(ref this._DKC7WebControlEvents_EventPadStatusEvent, _DKC7WebControlEvents_EventPadStatusEvent_new, _DKC7WebControlEvents_EventPadStatusEvent_tmp);
                }
                while ((_DKC7WebControlEvents_EventPadStatusEvent_prev != _DKC7WebControlEvents_EventPadStatusEvent_tmp));
            }
            // Removal uses the same compare-and-swap retry, and removing the last handler leaves
            // the field null.
            remove {
                _DKC7WebControlEvents_EventPadStatusEventHandler _DKC7WebControlEvents_EventPadStatusEvent_prev;
                _DKC7WebControlEvents_EventPadStatusEvent_prev = this._DKC7WebControlEvents_EventPadStatusEvent;
                _DKC7WebControlEvents_EventPadStatusEventHandler _DKC7WebControlEvents_EventPadStatusEvent_tmp;
                do {
                    _DKC7WebControlEvents_EventPadStatusEvent_tmp = _DKC7WebControlEvents_EventPadStatusEvent_prev;
                    _DKC7WebControlEvents_EventPadStatusEventHandler _DKC7WebControlEvents_EventPadStatusEvent_new;
                    _DKC7WebControlEvents_EventPadStatusEvent_new = ((_DKC7WebControlEvents_EventPadStatusEventHandler)(System.Delegate.Remove(_DKC7WebControlEvents_EventPadStatusEvent_tmp, value)));
                    _DKC7WebControlEvents_EventPadStatusEvent_prev = System.Threading.Interlocked.CompareExchange(ref this._DKC7WebControlEvents_EventPadStatusEvent, _DKC7WebControlEvents_EventPadStatusEvent_new, _DKC7WebControlEvents_EventPadStatusEvent_tmp);
                }
                while ((_DKC7WebControlEvents_EventPadStatusEvent_prev != _DKC7WebControlEvents_EventPadStatusEvent_tmp));
            }
        }
        
        /// <summary>
        /// Like the other forwarding methods, this returns the COM object's integer status exactly
        /// as received. The wrapper interprets no codes, so callers must check the value
        /// themselves.
        /// </summary>
        public virtual int NePLib_SetConnectDevice()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetConnectDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result is returned without translation. No value here is mapped to an exception.
            int returnValue;
            returnValue = this.ocx.NePLib_SetConnectDevice();
            return returnValue;
        }
        
        public virtual int NePLib_SetDisconnectDevice()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetDisconnectDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetDisconnectDevice();
            return returnValue;
        }
        
        /// <summary>
        /// All three arguments pass straight through. The wrapper does not validate signSize or
        /// imgFormat, so out-of-range values reach the COM object as given.
        /// </summary>
        public virtual int NePLib_SetStartSignNoConfirmMode(int signSize, int imgFormat, string strMessage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetStartSignNoConfirmMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetStartSignNoConfirmMode(signSize, imgFormat, strMessage);
            return returnValue;
        }
        
        /// <summary>
        /// Returns nothing, so unlike most methods here there is no status code for the caller to
        /// check after the forward.
        /// </summary>
        public virtual void NePLib_SetSignImagePath(string strPath, string strFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetSignImagePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NePLib_SetSignImagePath(strPath, strFile);
        }
        
        /// <summary>
        /// Read-only query that forwards with no arguments and returns the COM object's integer as
        /// is.
        /// </summary>
        public virtual int NePLib_GetRealSignFlag()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_GetRealSignFlag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_GetRealSignFlag();
            return returnValue;
        }
        
        /// <summary>
        /// Takes no arguments and forwards directly. It shares the ocx null guard with every other
        /// member.
        /// </summary>
        public virtual int NePLib_SignatureEnd()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SignatureEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SignatureEnd();
            return returnValue;
        }
        
        public virtual int NePLib_SignatureClear()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SignatureClear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SignatureClear();
            return returnValue;
        }
        
        public virtual int NePLib_SignatureCancel()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SignatureCancel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SignatureCancel();
            return returnValue;
        }
        
        /// <summary>
        /// The seconds value is forwarded unchanged. Zero and negative values are not filtered
        /// here.
        /// </summary>
        public virtual int NePLib_SetPowerSavingTime(int timeSec)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetPowerSavingTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetPowerSavingTime(timeSec);
            return returnValue;
        }
        
        /// <summary>
        /// Same pass-through as NePLib_SetPowerSavingTime. The integer is not checked before the
        /// call.
        /// </summary>
        public virtual int NePLib_SetSignAutoCompleteTime(int timeSec)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetSignAutoCompleteTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetSignAutoCompleteTime(timeSec);
            return returnValue;
        }
        
        /// <summary>
        /// The width is not clamped, so whatever integer the caller gives reaches the COM object.
        /// </summary>
        public virtual int NePLib_SetSignLineWidth(int width)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetSignLineWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetSignLineWidth(width);
            return returnValue;
        }
        
        public virtual int NePLib_SetModeCancel()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetModeCancel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetModeCancel();
            return returnValue;
        }
        
        /// <summary>
        /// The message string is marshalled to the COM object as is, with no length or null check
        /// in the wrapper.
        /// </summary>
        public virtual int NePLib_SetTitleMessage(string message)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetTitleMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetTitleMessage(message);
            return returnValue;
        }
        
        /// <summary>
        /// The language code is an unvalidated integer and is passed through directly.
        /// </summary>
        public virtual int NePLib_SetLanguage(int langType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetLanguage(langType);
            return returnValue;
        }
        
        /// <summary>
        /// Same signature and pass-through as NePLib_SetStartSignNoConfirmMode. Only the COM method
        /// called differs.
        /// </summary>
        public virtual int NePLib_SetStartSignConfirmMode(int signSize, int imgFormat, string strMessage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetStartSignConfirmMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetStartSignConfirmMode(signSize, imgFormat, strMessage);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the message. Results from the device are delivered later through EventPinpad
        /// rather than by this return value.
        /// </summary>
        public virtual int NePLib_SetStartPinpad(string message)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetStartPinpad", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetStartPinpad(message);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the string the COM object produces. The wrapper does not replace a null or empty
        /// result with a default.
        /// </summary>
        public virtual string NePLib_GetModelName()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_GetModelName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue;
            returnValue = this.ocx.NePLib_GetModelName();
            return returnValue;
        }
        
        public virtual string NePLib_GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue;
            returnValue = this.ocx.NePLib_GetVersion();
            return returnValue;
        }
        
        /// <summary>
        /// The string goes to the COM object unchanged, and only the integer status reports the
        /// outcome.
        /// </summary>
        public virtual int NePLib_SetWriteSerialKey(string keyStr)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetWriteSerialKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetWriteSerialKey(keyStr);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the COM object's string directly with no caching, so each call queries the
        /// control again.
        /// </summary>
        public virtual string NePLib_GetReadSerialKey()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_GetReadSerialKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue;
            returnValue = this.ocx.NePLib_GetReadSerialKey();
            return returnValue;
        }
        
        /// <summary>
        /// The path is not checked for existence here, so any file error can only show up in the
        /// returned status.
        /// </summary>
        public virtual int NePLib_SetPreviewLogo(string logoPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetPreviewLogo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetPreviewLogo(logoPath);
            return returnValue;
        }
        
        public virtual int NePLib_SetConfigLogo(int logoSerial)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetConfigLogo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetConfigLogo(logoSerial);
            return returnValue;
        }
        
        /// <summary>
        /// The count is forwarded without checking it against earlier NePLib_SetConfigLogo calls.
        /// </summary>
        public virtual int NePLib_SetConfigLogoCount(int logoCount)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetConfigLogoCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetConfigLogoCount(logoCount);
            return returnValue;
        }
        
        /// <summary>
        /// The count is passed as a string exactly as given. No conversion or parsing happens in
        /// the wrapper.
        /// </summary>
        public virtual int NePLib_SetUserConfirmCount(string strCount)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetUserConfirmCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetUserConfirmCount(strCount);
            return returnValue;
        }
        
        /// <summary>
        /// The position index and message are forwarded without a bounds check against the count
        /// set through NePLib_SetUserConfirmCount.
        /// </summary>
        public virtual int NePLib_SetUserConfirmMsg(int nPOS, string strMessage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_SetUserConfirmMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue;
            returnValue = this.ocx.NePLib_SetUserConfirmMsg(nPOS, strMessage);
            return returnValue;
        }
        
        public virtual string NePLib_GetUserConfirmMsgValue()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_GetUserConfirmMsgValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue;
            returnValue = this.ocx.NePLib_GetUserConfirmMsgValue();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the image as the string produced by the COM object. No Base64 decoding or
        /// validation happens here.
        /// </summary>
        public virtual string NePLib_GetBase64Image()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NePLib_GetBase64Image", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue;
            returnValue = this.ocx.NePLib_GetBase64Image();
            return returnValue;
        }
        
        /// <summary>
        /// Also registered as the About box delegate in the constructor, so the designer reaches
        /// the COM dialog through this guard.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this when it connects the control's events. The multicaster is registered
        /// as the sink for the control's event interface, so COM notifications can reach the Raise
        /// methods.
        /// </summary>
        protected override void CreateSink()
        {
            try {
                // Created before the cookie, because ConnectionPointCookie needs the sink object
                // to exist when it registers it.
                this.eventMulticaster = new AxKC7WebControlEventMulticaster(this);
                // Registration happens in the constructor. If ocx is null or the control does not
                // expose that event interface, an exception is thrown, the catch absorbs it, and
                // cookie stays unset.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(KC7WEBCONTROLLib._DKC7WebControlEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this when it tears down the event connection. It pairs with CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try {
                // Any exception from Disconnect is absorbed, including a NullReferenceException
                // when CreateSink never assigned cookie.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists, and the cast gives the typed interface
        /// that every forwarding member uses.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try {
                // If the object does not implement the interface, the cast throws and the catch
                // leaves ocx null. Every later call then throws InvalidActiveXStateException.
                this.ocx = ((KC7WEBCONTROLLib._DKC7WebControl)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can raise the event. With no subscribers the
        /// notification is dropped.
        /// </summary>
        internal void RaiseOnEventSignButton(object sender, _DKC7WebControlEvents_EventSignButtonEvent e)
        {
            // A null field means no handler is subscribed or the last one was removed. The check
            // keeps the call from failing in that case.
            if ((this._DKC7WebControlEvents_EventSignButtonEvent != null)) {
                this._DKC7WebControlEvents_EventSignButtonEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the sender and pinpad payload to every subscribed handler, in the order they were
        /// added.
        /// </summary>
        internal void RaiseOnEventPinpad(object sender, _DKC7WebControlEvents_EventPinpadEvent e)
        {
            if ((this._DKC7WebControlEvents_EventPinpadEvent != null)) {
                this._DKC7WebControlEvents_EventPinpadEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the pad status notification to the subscribed handlers, or does nothing if there
        /// are none.
        /// </summary>
        internal void RaiseOnEventPadStatus(object sender, _DKC7WebControlEvents_EventPadStatusEvent e)
        {
            if ((this._DKC7WebControlEvents_EventPadStatusEvent != null)) {
                this._DKC7WebControlEvents_EventPadStatusEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Handler signatures take the sender plus one payload object, in the shape of the standard
    /// sender and event-args pattern, but the payload types do not derive from EventArgs.
    /// </summary>
    public delegate void _DKC7WebControlEvents_EventSignButtonEventHandler(object sender, _DKC7WebControlEvents_EventSignButtonEvent e);
    
    public delegate void _DKC7WebControlEvents_EventPinpadEventHandler(object sender, _DKC7WebControlEvents_EventPinpadEvent e);
    
    public delegate void _DKC7WebControlEvents_EventPadStatusEventHandler(object sender, _DKC7WebControlEvents_EventPadStatusEvent e);
    
    /// <summary>
    /// Payload for EventSignButton. It carries one short value from the COM event, set once by the
    /// constructor.
    /// </summary>
    public class _DKC7WebControlEvents_EventSignButtonEvent
    {
        /// <summary>
        /// Public mutable field, so a handler that changes it changes what any later handler in the
        /// same list sees.
        /// </summary>
        public short nCh;
        public _DKC7WebControlEvents_EventSignButtonEvent(short nCh)
        {
            this.nCh = nCh;
        }
    }
    
    /// <summary>
    /// Payload for EventPinpad, holding a short type code and a string from the COM event.
    /// </summary>
    public class _DKC7WebControlEvents_EventPinpadEvent
    {
        public short nType;
        /// <summary>
        /// Set from the constructor argument without a null check, so handlers should allow for a
        /// null value.
        /// </summary>
        public string sData;
        
        public _DKC7WebControlEvents_EventPinpadEvent(short nType, string sData)
        {
            this.nType = nType;
            this.sData = sData;
        }
    }
    
    /// <summary>
    /// Payload for EventPadStatus. It has the same single short field as the sign button payload
    /// but is a separate type, so handlers for the two events cannot be swapped.
    /// </summary>
    public class _DKC7WebControlEvents_EventPadStatusEvent
    {
        public short nCh;
        public _DKC7WebControlEvents_EventPadStatusEvent(short nCh)
        {
            this.nCh = nCh;
        }
    }
}
