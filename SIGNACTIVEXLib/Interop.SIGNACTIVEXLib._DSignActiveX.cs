/*
 * Declares the late-bound dispatch interface that managed code uses to call methods on a COM
 * object. Every call goes through IDispatch and is identified by the DispId on the member. The
 * order and names of the C# declarations therefore do not matter, but each DispId must match the
 * number the object itself uses. The runtime supplies each method body, so no managed code runs
 * between caller and object. Most members pass and return plain integers, a few return strings,
 * and three return nothing. Nothing here enforces an order of calls or interprets any result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SIGNACTIVEXLib
{
    /// <summary>
    /// _DSignActiveX Interface
    /// </summary>
    [ComImport()]
    [Guid("8F4F2131-8305-47EC-8DBE-FA87CBAC08B0")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSignActiveX
    {
        /// <summary>
        /// PreserveSig with InternalCall means the runtime builds the call and hands back the
        /// object's integer result unchanged. The status codes are left for the caller to
        /// interpret.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        int SetOpen();

        /// <summary>
        /// Returns void, unlike its neighbours, so a caller gets no status value from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SetClose();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int SetStop();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        int GetSignEnd();

        /// <summary>
        /// The text is marshaled as a wide UTF-16 string, and the two integers pass through
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        int SetLcdText(int xadd, int yadd, [MarshalAs(UnmanagedType.LPWStr)] string text);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        int GetRealtimeSize();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        int GetPointX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        int GetPointY();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        int SetLcdClean();

        /// <summary>
        /// SetBitMap and SetLogoBitMap share the same (int, string) shape and are told apart only
        /// by DispId 10 versus 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        int SetBitMap(int mode, [MarshalAs(UnmanagedType.LPWStr)] string point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        int SetLcdDisplay();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        int SetLogoBitMap(int mode, [MarshalAs(UnmanagedType.LPWStr)] string point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        int SetLogoChange(int mode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        int GetModelLanguage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        int SetLanguageChange(int Language);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        int SetFontChange(int number);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        int SetBacklight(int mode, int count);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        int SetLcdPower(int type);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        int SetSignTime(int mode, int count);

        /// <summary>
        /// SetSignWidt (DispId 20) and GetSignWidt (DispId 32) are separate dispatch members, so
        /// each must keep its own number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        int SetSignWidt(int type);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        int SetTouchSetting();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        int GetPinSize();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        int GetPinData();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        int GetPinEnd();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        int SetStartPinInput([MarshalAs(UnmanagedType.LPWStr)] string CloseMsg);

        /// <summary>
        /// The BSTR result is converted to a managed string by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(26)]
        string GetModelVersion();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        int SetStartRealTimeSignAutoView(int nSizeRate, [MarshalAs(UnmanagedType.LPWStr)] string CloseMsg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        int SetStartRealTimeSignNoView([MarshalAs(UnmanagedType.LPWStr)] string CloseMsg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(29)]
        string GetNameData();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(30)]
        string GetReadSerialKey();

        /// <summary>
        /// The key argument is marshaled as a wide string; the integer result is returned as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        int SetWriteSerialKey([MarshalAs(UnmanagedType.LPWStr)] string key);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        int GetSignWidt();

        /// <summary>
        /// This method returns void and takes two wide strings plus an integer. Any failure it has
        /// cannot surface as a returned status.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        void SetSignImagePath([MarshalAs(UnmanagedType.LPWStr)] string strPath, [MarshalAs(UnmanagedType.LPWStr)] string strFile, int imgYype);

        /// <summary>
        /// -552 is the standard dispatch identifier reserved for a control's About box. It lies
        /// outside the 1 to 33 range the other members use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
}
