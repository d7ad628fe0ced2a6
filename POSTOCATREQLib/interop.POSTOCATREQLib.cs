/*
 * Declares the managed COM interop types for an ActiveX control that the program creates and calls
 * through IDispatch. The PosToCatReq interface carries a CoClass attribute, so code can write new
 * PosToCatReq() and receive a PosToCatReqClass. Calls on that object go to the control by DispIds
 * 1 to 4, and every string travels as a BSTR. On the event side, _DPosToCatReqEvents declares no
 * events, and _DPosToCatReqEvents_Event ties it to an event provider type through
 * ComEventInterface. The provider's Destruct unadvises each sink helper's cookie while holding a
 * lock on the provider, then releases the connection point, so each cookie must stay stored on its
 * sink until then.
 */
namespace POSTOCATREQLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Sink object whose stored cookie the event provider passes to Unadvise in Destruct. It is
    /// hidden in the type library and has no class interface, so COM sees it only through
    /// _DPosToCatReqEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DPosToCatReqEvents_SinkHelper : _DPosToCatReqEvents {
        
        /// <summary>
        /// This holds the connection point cookie returned when the sink is advised. The same value
        /// is needed to unadvise it later.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The constructor is internal, so sinks can be created only inside this assembly and not
        /// by client code.
        /// </summary>
        internal _DPosToCatReqEvents_SinkHelper() {
            // Zero means the sink is not yet connected to a connection point.
            this.m_dwCookie = 0;
        }
    }
    
    /// <summary>
    /// Coclass for the control. With ComImport the runtime creates the COM object registered under
    /// the GUID above instead of running managed code. FCanCreate and FControl mark the type as
    /// creatable and as a control. ComSourceInterfaces names the event source interface in a
    /// null-separated string that ends in two nulls. Every member is virtual extern, so its body is
    /// supplied by the runtime, which forwards the call to the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("POSTOCATREQLib._DPosToCatReqEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("C74CC3D6-6C88-4F02-8636-3A54928EDDD8")]
    public class PosToCatReqClass : _DPosToCatReq, PosToCatReq, _DPosToCatReqEvents_Event {
        /// <summary>
        /// The DispIds on this class must match the ones on _DPosToCatReq and in the type library.
        /// A mismatch would call the wrong terminal operation, or fail at call time rather than at
        /// compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern short ReqToCat(
                    short iPort, 
                    int iBaud, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string SenBuf);
        
        /// <summary>
        /// ReqStop takes no arguments, and like ReqToCat its short result is passed back exactly as
        /// the control returns it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern short ReqStop();
        
        /// <summary>
        /// The marshaller converts the returned BSTR into a managed string and frees the native
        /// copy, so callers have nothing to release.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetData();
        
        /// <summary>
        /// All ten arguments go to the control as BSTRs in declared order. Dispatch by DispId is
        /// positional, so this order must match the control's; the names are not checked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CreditProcess(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Port, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Request, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Halbu, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Cash, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string CashNum, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Amount, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string AppNum, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string AppDate, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string BizNum, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Cancel);
    }
    
    /// <summary>
    /// Default dispinterface of the control. InterfaceIsIDispatch makes every call go through
    /// IDispatch::Invoke using each member's DispId rather than a vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("79129B28-E88A-4A3C-B49B-D8B948C2CA0B")]
    public interface _DPosToCatReq {
        
        /// <summary>
        /// PreserveSig means the short comes back as it is, with no HRESULT converted into an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short ReqToCat(
                    short iPort, 
                    int iBaud, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string SenBuf);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short ReqStop();
        
        /// <summary>
        /// If the control returns a null BSTR, the caller gets a null string rather than an empty
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetData();
        
        /// <summary>
        /// Any change to this signature must also be made on PosToCatReqClass, which implements
        /// this interface; otherwise the class no longer compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CreditProcess(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Port, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Request, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Halbu, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Cash, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string CashNum, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Amount, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string AppNum, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string AppDate, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string BizNum, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                    string Cancel);
    }
    
    /// <summary>
    /// Event source interface of the control; it declares no events, so the sink helper and the
    /// multicaster implement no members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("863D2145-C990-4F09-8CF8-2FF299039AB0")]
    public interface _DPosToCatReqEvents {
    }
    
    /// <summary>
    /// ComEventInterface pairs the source interface with the provider type, and the runtime uses
    /// that provider to add and remove event handlers on this interface. Because no events are
    /// declared, it has no members, and ComVisible false keeps it out of COM.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DPosToCatReqEvents), typeof(_DPosToCatReqEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _DPosToCatReqEvents_Event {
    }
    
    /// <summary>
    /// This is the interface client code uses. CoClass lets new PosToCatReq() create a
    /// PosToCatReqClass. It shares the GUID of _DPosToCatReq, so a cast to it asks the COM object
    /// for that same dispinterface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("79129B28-E88A-4A3C-B49B-D8B948C2CA0B")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(PosToCatReqClass))]
    public interface PosToCatReq : _DPosToCatReq, _DPosToCatReqEvents_Event {
    }
    
    internal sealed partial class _DPosToCatReqEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink and releases the connection point; Dispose calls it.
        /// </summary>
        private void Destruct() {
            // Locking on the provider itself stops the sink list and connection point from
            // changing during teardown, provided other code that touches them takes the same lock.
            System.Threading.Monitor.Enter(this);
            // Any exception from Unadvise or ReleaseComObject is caught and discarded, so teardown
            // never throws. If one Unadvise fails, the sinks after it are not unadvised and the
            // connection point is not released.
            try {
                // With no connection point there is nothing to unadvise or release, so the whole
                // body is skipped.
                if ((m_ConnectionPoint != null)) {
                    foreach (_DPosToCatReqEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                        // Each sink is disconnected using the cookie stored on it, so a sink whose
                        // cookie was never set is unadvised with zero.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The release comes only after the loop because Unadvise needs the connection
                    // point's wrapper to still hold its COM reference.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                // Exit runs in finally, so the lock is released even after an exception was
                // swallowed, and later callers are not blocked.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
