/*
 * Bridges a COM signing-pad control into .NET. Calls go to the control through the
 * SignActiveXClass wrapper, and its three events come back through a sink object whose methods
 * forward each callback to a stored delegate. The SignActiveX interface is the type callers name,
 * and its CoClass attribute makes `new SignActiveX()` create SignActiveXClass. Whether an event
 * reaches managed code depends on which delegate fields are set at the moment the control calls
 * back.
 */
namespace SIGNACTIVEXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface, so COM sees this object only
    /// through the _DSignActiveXEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DSignActiveXEvents_SinkHelper : _DSignActiveXEvents
    {
        
        /// <summary>
        /// Holds one delegate per event, and if it is left null the matching callback is dropped
        /// silently. Because it is a delegate field, it can hold a multicast chain, so several
        /// handlers combined into it all run in order.
        /// </summary>
        public _DSignActiveXEvents_EventSignButtonEventHandler m_EventSignButtonDelegate;
        
        public _DSignActiveXEvents_EventPinpadEventHandler m_EventPinpadDelegate;
        
        public _DSignActiveXEvents_EventPadStatusEventHandler m_EventPadStatusDelegate;
        
        /// <summary>
        /// The constructor sets this to zero, and this class never reads or changes it afterwards.
        /// Since the field is public, any other value has to be written from outside.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Runs when the control raises the event. nCh is passed on untouched, and nothing happens
        /// when no handler is stored.
        /// </summary>
        public void EventSignButton(short nCh)
        {
            if ((this.m_EventSignButtonDelegate != null))
            {
                this.m_EventSignButtonDelegate(nCh);
                return;
            }
        }
        
        /// <summary>
        /// Hands both the type code and the data string to the handler exactly as received, without
        /// checking sData for null.
        /// </summary>
        public void EventPinpad(short nType, string sData)
        {
            if ((this.m_EventPinpadDelegate != null))
            {
                this.m_EventPinpadDelegate(nType, sData);
                return;
            }
        }
        
        /// <summary>
        /// Follows the same forwarding pattern as EventSignButton, this time for the pad status
        /// callback.
        /// </summary>
        public void EventPadStatus(short nCh)
        {
            if ((this.m_EventPadStatusDelegate != null))
            {
                this.m_EventPadStatusDelegate(nCh);
                return;
            }
        }
        
        /// <summary>
        /// Being internal, this constructor lets only code inside this assembly create a sink.
        /// Every delegate starts null, so no event is forwarded until one is assigned.
        /// </summary>
        internal _DSignActiveXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_EventSignButtonDelegate = null;
            this.m_EventPinpadDelegate = null;
            this.m_EventPadStatusDelegate = null;
        }
    }
    
    /// <summary>
    /// ComImport with this Guid makes the runtime create the registered COM object when this class
    /// is constructed. The ComSourceInterfaces string is a null-separated list ending in a double
    /// null, here naming a single event interface.
    /// </summary>
    [ComImport, Guid("B3EE583E-01F0-422F-8D8C-475D414FADF6"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("SIGNACTIVEXLib._DSignActiveXEvents\0\0")]
    public class SignActiveXClass : _DSignActiveX, SignActiveX, _DSignActiveXEvents_Event
    {
        
        /// <summary>
        /// Declared extern, so the runtime handles adding and removing handlers rather than C# code
        /// here.
        /// </summary>
        public virtual extern event _DSignActiveXEvents_EventSignButtonEventHandler EventSignButton;
        
        public virtual extern event _DSignActiveXEvents_EventPinpadEventHandler EventPinpad;
        
        public virtual extern event _DSignActiveXEvents_EventPadStatusEventHandler EventPadStatus;
        
        /// <summary>
        /// Every member below is an InternalCall stub that the runtime routes to the COM object by
        /// its DispId. PreserveSig keeps the declared return type, so each int result is the
        /// control's own value and the caller must check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern int SetOpen();
        
        /// <summary>
        /// Unlike SetOpen, this returns nothing, so closing reports no status back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void SetClose();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern int SetStop();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern int GetSignEnd();
        
        /// <summary>
        /// LPWStr passes the text as a null-terminated UTF-16 pointer for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern int SetLcdText(int xadd, int yadd, [MarshalAs(UnmanagedType.LPWStr)] string text);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern int GetRealtimeSize();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int GetPointX();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int GetPointY();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int SetLcdClean();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int SetBitMap(int mode, [MarshalAs(UnmanagedType.LPWStr)] string point);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int SetLcdDisplay();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int SetLogoBitMap(int mode, [MarshalAs(UnmanagedType.LPWStr)] string point);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern int SetLogoChange(int mode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern int GetModelLanguage();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern int SetLanguageChange(int Language);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern int SetFontChange(int number);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern int SetBacklight(int mode, int count);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern int SetLcdPower(int type);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern int SetSignTime(int mode, int count);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern int SetSignWidt(int type);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern int SetTouchSetting();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern int GetPinSize();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern int GetPinData();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern int GetPinEnd();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern int SetStartPinInput([MarshalAs(UnmanagedType.LPWStr)] string CloseMsg);
        
        /// <summary>
        /// BStr makes the marshaler turn the returned BSTR into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetModelVersion();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern int SetStartRealTimeSignAutoView(int nSizeRate, [MarshalAs(UnmanagedType.LPWStr)] string CloseMsg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern int SetStartRealTimeSignNoView([MarshalAs(UnmanagedType.LPWStr)] string CloseMsg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNameData();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetReadSerialKey();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
        public virtual extern int SetWriteSerialKey([MarshalAs(UnmanagedType.LPWStr)] string key);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
        public virtual extern int GetSignWidt();
        
        /// <summary>
        /// Returns nothing, so there is no result code to confirm that the path, file and type were
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
        public virtual extern void SetSignImagePath([MarshalAs(UnmanagedType.LPWStr)] string strPath, [MarshalAs(UnmanagedType.LPWStr)] string strFile, int imgYype);
        
        /// <summary>
        /// -552 is the standard dispatch id for a control's about box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// CoClass ties this interface to SignActiveXClass, so constructing the interface actually
    /// creates that class. The interface adds no members of its own beyond the two it inherits.
    /// </summary>
    [ComImport, Guid("8F4F2131-8305-47EC-8DBE-FA87CBAC08B0"), CoClass(typeof(SignActiveXClass))]
    public interface SignActiveX : _DSignActiveX, _DSignActiveXEvents_Event
    {
    }
}
