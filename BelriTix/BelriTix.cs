/*
 * Declares the managed COM binding for an ActiveX control. Calls to the dispatch interface travel
 * through IDispatch::Invoke, matched by DispId. The coclass's extern members forward to the COM
 * object the runtime creates from its CLSID. Event wiring pairs an empty source interface with a
 * provider whose Finalize walks its sink helpers, passing each stored cookie to Unadvise under the
 * provider's own lock, then releases the connection point.
 */
namespace BelriTix
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


  /// <summary>
  /// ClassInterfaceType.None means no class interface is generated, so only the event interface is
  /// exposed to COM.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _DFDK_Module_OCX_SecuritySafeModeEvents_SinkHelper : _DFDK_Module_OCX_SecuritySafeModeEvents
  {
    internal _DFDK_Module_OCX_SecuritySafeModeEvents_SinkHelper()
    {
      // The cookie starts at 0; Finalize passes whatever value each helper holds to Unadvise.
      m_dwCookie = 0;
    }

    /// <summary>
    /// It must hold the cookie from the matching connection-point advise, because Unadvise
    /// identifies the connection by it.
    /// </summary>
    public int m_dwCookie;
  }

  /// <summary>
  /// It shares its GUID with ZALRAVIK_Module_OCX_SecuritySafeMode, so both names describe the same
  /// COM interface.
  /// </summary>
  [ComImport, Guid("2814231A-88B8-49D0-B831-804BC4002EF3"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface _DFDK_Module_OCX_SecuritySafeMode
  {
      /// <summary>
      /// -552 is the standard OLE about-box dispatch ID. Because calls go through IDispatch, the
      /// DispId rather than the member order selects the COM method.
      /// </summary>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(-552)]
      void AboutBox();

      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(1)]
      int Creat();

      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(2)]
      int Destroy(int iProcID);

      /// <summary>
      /// The BStr strings are converted to BSTRs for the call and freed by the marshaler afterward.
      /// </summary>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(3)]
      int Input(int iProcID, [MarshalAs(UnmanagedType.BStr)] string szKey, [MarshalAs(UnmanagedType.BStr)] string szValue);

      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(4)]
      string Output(int iProcID, [MarshalAs(UnmanagedType.BStr)] string szKey);

      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(5)]
      int Execute(int iProcID, [MarshalAs(UnmanagedType.BStr)] string szWorkKey);

      /// <summary>
      /// Unlike the other methods, CreditProcess passes every argument as a null-terminated UTF-16
      /// pointer (LPWStr) while still returning a BSTR.
      /// </summary>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(6)]
      string CreditProcess([MarshalAs(UnmanagedType.LPWStr)] string strPort_1, [MarshalAs(UnmanagedType.LPWStr)] string strReqType_2, [MarshalAs(UnmanagedType.LPWStr)] string strInstallmentPeriod_2, [MarshalAs(UnmanagedType.LPWStr)] string strTransType_2, [MarshalAs(UnmanagedType.LPWStr)] string strPhoneNumber_11, [MarshalAs(UnmanagedType.LPWStr)] string strTransAmount_9, [MarshalAs(UnmanagedType.LPWStr)] string strOriAuthNumber_12, [MarshalAs(UnmanagedType.LPWStr)] string strOriAuthDate_8, [MarshalAs(UnmanagedType.LPWStr)] string strBusinessNumber_10, [MarshalAs(UnmanagedType.LPWStr)] string strCancelReason_1);
  }

  /// <summary>
  /// The ComSourceInterfaces string lists event interface names separated by \0 and ended by a
  /// double \0.
  /// </summary>
  [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("18EC380F-F509-4438-92DB-7B6308F34282"), ComSourceInterfaces("BelriTix._DFDK_Module_OCX_SecuritySafeModeEvents\0\0")]
  public class ZALRAVIK_Module_OCX_SecuritySafeModeClass : _DFDK_Module_OCX_SecuritySafeMode, ZALRAVIK_Module_OCX_SecuritySafeMode, _DFDK_Module_OCX_SecuritySafeModeEvents_Event
  {
    /// <summary>
    /// The extern members have no managed body; the runtime supplies one that forwards to the COM
    /// object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(-552)]
    public virtual extern void AboutBox();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern int Creat();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern int Destroy(int iProcID);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern int Input(int iProcID, [MarshalAs(UnmanagedType.BStr)] string szKey, [MarshalAs(UnmanagedType.BStr)] string szValue);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string Output(int iProcID, [MarshalAs(UnmanagedType.BStr)] string szKey);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(5)]
    public virtual extern int Execute(int iProcID, [MarshalAs(UnmanagedType.BStr)] string szWorkKey);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(6)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string CreditProcess([MarshalAs(UnmanagedType.LPWStr)] string strPort_1, [MarshalAs(UnmanagedType.LPWStr)] string strReqType_2, [MarshalAs(UnmanagedType.LPWStr)] string strInstallmentPeriod_2, [MarshalAs(UnmanagedType.LPWStr)] string strTransType_2, [MarshalAs(UnmanagedType.LPWStr)] string strPhoneNumber_11, [MarshalAs(UnmanagedType.LPWStr)] string strTransAmount_9, [MarshalAs(UnmanagedType.LPWStr)] string strOriAuthNumber_12, [MarshalAs(UnmanagedType.LPWStr)] string strOriAuthDate_8, [MarshalAs(UnmanagedType.LPWStr)] string strBusinessNumber_10, [MarshalAs(UnmanagedType.LPWStr)] string strCancelReason_1);
  }

  /// <summary>
  /// Event source interface of the control; it declares no events, so the sink helper and the
  /// multicaster implement no members.
  /// </summary>
  [ComImport, Guid("A05E947B-E9F2-48A4-8233-53DDE34E7AD8"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface _DFDK_Module_OCX_SecuritySafeModeEvents
  {
  }

  /// <summary>
  /// ComEventInterface tells the runtime which provider type to instantiate when handlers are
  /// attached through this interface.
  /// </summary>
  [ComEventInterface(typeof(_DFDK_Module_OCX_SecuritySafeModeEvents), typeof(_DFDK_Module_OCX_SecuritySafeModeEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
  public interface _DFDK_Module_OCX_SecuritySafeModeEvents_Event
  {
  }

  /// <summary>
  /// CoClass lets callers write new on this interface and get a
  /// ZALRAVIK_Module_OCX_SecuritySafeModeClass instance.
  /// </summary>
  [ComImport, Guid("2814231A-88B8-49D0-B831-804BC4002EF3"), CoClass(typeof(ZALRAVIK_Module_OCX_SecuritySafeModeClass))]
  public interface ZALRAVIK_Module_OCX_SecuritySafeMode : _DFDK_Module_OCX_SecuritySafeMode, _DFDK_Module_OCX_SecuritySafeModeEvents_Event
  {
  }

  sealed partial class _DFDK_Module_OCX_SecuritySafeModeEvents_EventProvider
  {
    /// <summary>
    /// Unadvises every sink and releases the connection point; Dispose calls it directly.
    /// </summary>
    public void Finalize()
    {
      // The lock is taken on the provider itself and held for the whole walk and release.
      System.Threading.Monitor.Enter(this);
      try
      {
        // A null connection point leaves nothing to unadvise or release.
        if (m_ConnectionPoint != null)
        {
          foreach (_DFDK_Module_OCX_SecuritySafeModeEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
          {
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
          }
          // Releasing the connection point lowers its runtime-callable wrapper's reference count.
          Marshal.ReleaseComObject(m_ConnectionPoint);
        }
      }
      catch (Exception)
      {
      }
      finally
      {
        // Exiting the lock in finally frees it on every path, including when Unadvise throws.
        System.Threading.Monitor.Exit(this);
      }
    }
  }
}
