namespace phiskicc
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dispatch interface of the phiskicc control. Its IID and DispIds are in no file of the
    /// project: this GUID is a stand-in and the DispIds follow declaration order, and both must
    /// match the installed control's registration.
    /// </summary>
    [ComImport]
    [Guid("2F49DD22-5229-450D-8B51-C87E0C092CE1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Iphiskicc
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreditProcess(int port, [MarshalAs(UnmanagedType.BStr)] string gubun, [MarshalAs(UnmanagedType.BStr)] string divide, [MarshalAs(UnmanagedType.BStr)] string taxtype, [MarshalAs(UnmanagedType.BStr)] string taxno, int price, [MarshalAs(UnmanagedType.BStr)] string approveno, [MarshalAs(UnmanagedType.BStr)] string approvedt, [MarshalAs(UnmanagedType.BStr)] string companyno, [MarshalAs(UnmanagedType.BStr)] string cancelrsn);
    }
    
    /// <summary>
    /// Event source interface of the control (its IID is the one the event provider looks up).
    /// The DispIds follow declaration order and must match the installed control's registration.
    /// </summary>
    [ComImport]
    [Guid("D889DF03-BE09-4619-84FC-0E87A7205229")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IphiskiccEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnRcvData(int cMD, int gCD, int jCD, int rCD, [MarshalAs(UnmanagedType.BStr)] string rData, [MarshalAs(UnmanagedType.BStr)] string rHexData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnMessage([MarshalAs(UnmanagedType.BStr)] string msg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnDebug([MarshalAs(UnmanagedType.BStr)] string msg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnCreate();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnDestroy();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnCanResize(ref int newWidth, ref int newHeight, ref bool resize);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnClick();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnConstrainedResize(ref int minWidth, ref int minHeight, ref int maxWidth, ref int maxHeight);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void OnDblClick();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void OnResize();
    }
    
    [ComEventInterface(typeof(IphiskiccEvents), typeof(IphiskiccEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IphiskiccEvents_Event
    {
        event IphiskiccEvents_OnRcvDataEventHandler OnRcvData;

        event IphiskiccEvents_OnMessageEventHandler OnMessage;

        event IphiskiccEvents_OnDebugEventHandler OnDebug;

        event IphiskiccEvents_OnCreateEventHandler OnCreate;

        event IphiskiccEvents_OnDestroyEventHandler OnDestroy;

        event IphiskiccEvents_OnCanResizeEventHandler OnCanResize;

        event IphiskiccEvents_OnClickEventHandler OnClick;

        event IphiskiccEvents_OnConstrainedResizeEventHandler OnConstrainedResize;

        event IphiskiccEvents_OnDblClickEventHandler OnDblClick;

        event IphiskiccEvents_OnResizeEventHandler OnResize;
    }
    
    [ComVisible(false)]
    public delegate void IphiskiccEvents_OnRcvDataEventHandler(int cMD, int gCD, int jCD, int rCD, string rData, string rHexData);

    [ComVisible(false)]
    public delegate void IphiskiccEvents_OnMessageEventHandler(string msg);

    [ComVisible(false)]
    public delegate void IphiskiccEvents_OnDebugEventHandler(string msg);

    [ComVisible(false)]
    public delegate void IphiskiccEvents_OnCreateEventHandler();

    [ComVisible(false)]
    public delegate void IphiskiccEvents_OnDestroyEventHandler();

    [ComVisible(false)]
    public delegate void IphiskiccEvents_OnCanResizeEventHandler(ref int newWidth, ref int newHeight, ref bool resize);

    [ComVisible(false)]
    public delegate void IphiskiccEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IphiskiccEvents_OnConstrainedResizeEventHandler(ref int minWidth, ref int minHeight, ref int maxWidth, ref int maxHeight);

    [ComVisible(false)]
    public delegate void IphiskiccEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void IphiskiccEvents_OnResizeEventHandler();
    
    /// <summary>
    /// Sink that a connection point calls; each event goes to the delegate the provider set on it,
    /// and an event with no delegate is dropped.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IphiskiccEvents_SinkHelper : IphiskiccEvents
    {
        public int m_dwCookie;
        public IphiskiccEvents_OnRcvDataEventHandler m_OnRcvDataDelegate;
        public IphiskiccEvents_OnMessageEventHandler m_OnMessageDelegate;
        public IphiskiccEvents_OnDebugEventHandler m_OnDebugDelegate;
        public IphiskiccEvents_OnCreateEventHandler m_OnCreateDelegate;
        public IphiskiccEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        public IphiskiccEvents_OnCanResizeEventHandler m_OnCanResizeDelegate;
        public IphiskiccEvents_OnClickEventHandler m_OnClickDelegate;
        public IphiskiccEvents_OnConstrainedResizeEventHandler m_OnConstrainedResizeDelegate;
        public IphiskiccEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IphiskiccEvents_OnResizeEventHandler m_OnResizeDelegate;
        
        internal IphiskiccEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        
        public void OnRcvData(int cMD, int gCD, int jCD, int rCD, string rData, string rHexData)
        {
            if ((m_OnRcvDataDelegate != null))
            {
                m_OnRcvDataDelegate(cMD, gCD, jCD, rCD, rData, rHexData);
            }
        }
        
        public void OnMessage(string msg)
        {
            if ((m_OnMessageDelegate != null))
            {
                m_OnMessageDelegate(msg);
            }
        }
        
        public void OnDebug(string msg)
        {
            if ((m_OnDebugDelegate != null))
            {
                m_OnDebugDelegate(msg);
            }
        }
        
        public void OnCreate()
        {
            if ((m_OnCreateDelegate != null))
            {
                m_OnCreateDelegate();
            }
        }
        
        public void OnDestroy()
        {
            if ((m_OnDestroyDelegate != null))
            {
                m_OnDestroyDelegate();
            }
        }
        
        public void OnCanResize(ref int newWidth, ref int newHeight, ref bool resize)
        {
            if ((m_OnCanResizeDelegate != null))
            {
                m_OnCanResizeDelegate(ref newWidth, ref newHeight, ref resize);
            }
        }
        
        public void OnClick()
        {
            if ((m_OnClickDelegate != null))
            {
                m_OnClickDelegate();
            }
        }
        
        public void OnConstrainedResize(ref int minWidth, ref int minHeight, ref int maxWidth, ref int maxHeight)
        {
            if ((m_OnConstrainedResizeDelegate != null))
            {
                m_OnConstrainedResizeDelegate(ref minWidth, ref minHeight, ref maxWidth, ref maxHeight);
            }
        }
        
        public void OnDblClick()
        {
            if ((m_OnDblClickDelegate != null))
            {
                m_OnDblClickDelegate();
            }
        }
        
        public void OnResize()
        {
            if ((m_OnResizeDelegate != null))
            {
                m_OnResizeDelegate();
            }
        }
    }
    
    internal sealed partial class IphiskiccEvents_EventProvider
    {
        event IphiskiccEvents_OnRcvDataEventHandler IphiskiccEvents_Event.OnRcvData
        {
            add { add_OnRcvData(value); }
            remove { remove_OnRcvData(value); }
        }
        
        event IphiskiccEvents_OnMessageEventHandler IphiskiccEvents_Event.OnMessage
        {
            add { add_OnMessage(value); }
            remove { remove_OnMessage(value); }
        }
        
        event IphiskiccEvents_OnDebugEventHandler IphiskiccEvents_Event.OnDebug
        {
            add { add_OnDebug(value); }
            remove { remove_OnDebug(value); }
        }
        
        event IphiskiccEvents_OnCreateEventHandler IphiskiccEvents_Event.OnCreate
        {
            add { add_OnCreate(value); }
            remove { remove_OnCreate(value); }
        }
        
        event IphiskiccEvents_OnDestroyEventHandler IphiskiccEvents_Event.OnDestroy
        {
            add { add_OnDestroy(value); }
            remove { remove_OnDestroy(value); }
        }
        
        event IphiskiccEvents_OnCanResizeEventHandler IphiskiccEvents_Event.OnCanResize
        {
            add { add_OnCanResize(value); }
            remove { remove_OnCanResize(value); }
        }
        
        event IphiskiccEvents_OnClickEventHandler IphiskiccEvents_Event.OnClick
        {
            add { add_OnClick(value); }
            remove { remove_OnClick(value); }
        }
        
        event IphiskiccEvents_OnConstrainedResizeEventHandler IphiskiccEvents_Event.OnConstrainedResize
        {
            add { add_OnConstrainedResize(value); }
            remove { remove_OnConstrainedResize(value); }
        }
        
        event IphiskiccEvents_OnDblClickEventHandler IphiskiccEvents_Event.OnDblClick
        {
            add { add_OnDblClick(value); }
            remove { remove_OnDblClick(value); }
        }
        
        event IphiskiccEvents_OnResizeEventHandler IphiskiccEvents_Event.OnResize
        {
            add { add_OnResize(value); }
            remove { remove_OnResize(value); }
        }
        
        /// <summary>
        /// Unadvises every sink and releases the connection point; Dispose runs it through
        /// reflection.
        /// </summary>
        ~IphiskiccEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if ((m_ConnectionPoint != null))
                    {
                        foreach (IphiskiccEvents_SinkHelper pSinkHelper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
    }
}
