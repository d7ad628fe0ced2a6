/*
 * Defines the dispatch-only interface through which managed code calls the control. Each member is
 * matched to the control by its DispId and invoked through IDispatch, not through a vtable slot.
 * The control's class declares the same members with the same DispIds, so a call through either
 * path reaches the same dispatch member. Member order therefore does not matter, but every DispId
 * must stay in step with the control.
 */
namespace KC7WEBCONTROLLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With InterfaceIsIDispatch the runtime calls IDispatch::Invoke with the DispId attribute
    /// value. Renaming a member here is therefore harmless, while changing a DispId reaches a
    /// different member or fails.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("9CCC435D-916F-4E43-834E-F7996C24B2E3")]
    public interface _DKC7WebControl
    {
        /// <summary>
        /// A single dispatch member with get and put forms. Assigning it sends the new int to the
        /// control, and reading it asks the control each time, since there is no managed backing
        /// field.
        /// </summary>
        [DispId(1)]
        int flagConnected
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            set;
        }

        /// <summary>
        /// Each int result is the control's own reply; this interface attaches no meaning to it and
        /// does not check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        int NePLib_SetConnectDevice();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int NePLib_SetDisconnectDevice();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        int NePLib_SetStartSignNoConfirmMode(int signSize, int imgFormat, [MarshalAs(UnmanagedType.BStr)] string strMessage);

        /// <summary>
        /// Apart from AboutBox this is the only void method, so setting the image path gives the
        /// caller no status back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void NePLib_SetSignImagePath([MarshalAs(UnmanagedType.BStr)] string strPath, [MarshalAs(UnmanagedType.BStr)] string strFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        int NePLib_GetRealSignFlag();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        int NePLib_SignatureEnd();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        int NePLib_SignatureClear();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        int NePLib_SignatureCancel();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        int NePLib_SetPowerSavingTime(int timeSec);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        int NePLib_SetSignAutoCompleteTime(int timeSec);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        int NePLib_SetSignLineWidth(int width);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        int NePLib_SetModeCancel();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        int NePLib_SetTitleMessage([MarshalAs(UnmanagedType.BStr)] string Message);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        int NePLib_SetLanguage(int langType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        int NePLib_SetStartSignConfirmMode(int signSize, int imgFormat, [MarshalAs(UnmanagedType.BStr)] string strMessage);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        int NePLib_SetStartPinpad([MarshalAs(UnmanagedType.BStr)] string Message);

        /// <summary>
        /// Methods that return a BSTR hand back a managed copy; the marshaler frees the native
        /// string, so the caller owns only the managed result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string NePLib_GetModelName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string NePLib_GetVersion();

        /// <summary>
        /// The key string is sent as given; this declaration does no validation or formatting of
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        int NePLib_SetWriteSerialKey([MarshalAs(UnmanagedType.BStr)] string KeyStr);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string NePLib_GetReadSerialKey();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        int NePLib_SetPreviewLogo([MarshalAs(UnmanagedType.BStr)] string logoPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        int NePLib_SetConfigLogo(int logoSerial);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        int NePLib_SetConfigLogoCount(int logoCount);

        /// <summary>
        /// strCount is text, so a numeric count must be converted to a string before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        int NePLib_SetUserConfirmCount([MarshalAs(UnmanagedType.BStr)] string strCount);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        int NePLib_SetUserConfirmMsg(int nPOS, [MarshalAs(UnmanagedType.BStr)] string strMessage);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string NePLib_GetUserConfirmMsgValue();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string NePLib_GetBase64Image();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
}
