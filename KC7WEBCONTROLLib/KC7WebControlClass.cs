/*
 * Declares the managed face of a COM control so .NET code can create it and call it. Creating the
 * class makes the runtime instantiate the COM object registered under the class GUID. Every member
 * is an extern stub that the runtime forwards to that object by dispatch ID. Its properties and
 * methods mirror _DKC7WebControl member for member, with the same DispIds. Its three events come
 * from _DKC7WebControlEvents_Event, and the sink helper relays their callbacks to managed
 * delegates.
 */
namespace KC7WEBCONTROLLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("KC7WEBCONTROLLib._DKC7WebControlEvents\0\0")]
    [Guid("C1A671D2-A771-4DDB-901F-D6E2C22C93EE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class KC7WebControlClass : _DKC7WebControl, KC7WebControl, _DKC7WebControlEvents_Event
    {
        /// <summary>
        /// Extern events have no managed body; adding or removing a handler goes through
        /// _DKC7WebControlEvents_Event, and the handler runs when the control raises the matching
        /// callback.
        /// </summary>
        public virtual extern event _DKC7WebControlEvents_EventSignButtonEventHandler EventSignButton;

        public virtual extern event _DKC7WebControlEvents_EventPinpadEventHandler EventPinpad;

        public virtual extern event _DKC7WebControlEvents_EventPadStatusEventHandler EventPadStatus;

        /// <summary>
        /// Both accessors share DispId 1, so they are the property-get and property-put forms of
        /// one dispatch member; the meaning of the int is defined by the control.
        /// </summary>
        [DispId(1)]
        public virtual extern int flagConnected
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            set;
        }

        /// <summary>
        /// These DispIds must equal those in _DKC7WebControl and in the control itself, because
        /// calls are matched by number, not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int NePLib_SetConnectDevice();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int NePLib_SetDisconnectDevice();

        /// <summary>
        /// All three arguments are passed through unchanged, so the valid sizes and formats are
        /// whatever the control accepts; a null strMessage is marshaled as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int NePLib_SetStartSignNoConfirmMode(int signSize, int imgFormat, [MarshalAs(UnmanagedType.BStr)] string strMessage);

        /// <summary>
        /// Returns void, so unlike most of its neighbours this call reports no status; the
        /// directory and the file name go across as two separate BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void NePLib_SetSignImagePath([MarshalAs(UnmanagedType.BStr)] string strPath, [MarshalAs(UnmanagedType.BStr)] string strFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int NePLib_GetRealSignFlag();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int NePLib_SignatureEnd();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int NePLib_SignatureClear();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int NePLib_SignatureCancel();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int NePLib_SetPowerSavingTime(int timeSec);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int NePLib_SetSignAutoCompleteTime(int timeSec);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int NePLib_SetSignLineWidth(int width);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int NePLib_SetModeCancel();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int NePLib_SetTitleMessage([MarshalAs(UnmanagedType.BStr)] string Message);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern int NePLib_SetLanguage(int langType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern int NePLib_SetStartSignConfirmMode(int signSize, int imgFormat, [MarshalAs(UnmanagedType.BStr)] string strMessage);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern int NePLib_SetStartPinpad([MarshalAs(UnmanagedType.BStr)] string Message);

        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string, and a null BSTR from the
        /// control comes back as null, so check before using the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string NePLib_GetModelName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string NePLib_GetVersion();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int NePLib_SetWriteSerialKey([MarshalAs(UnmanagedType.BStr)] string KeyStr);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string NePLib_GetReadSerialKey();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int NePLib_SetPreviewLogo([MarshalAs(UnmanagedType.BStr)] string logoPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern int NePLib_SetConfigLogo(int logoSerial);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int NePLib_SetConfigLogoCount(int logoCount);

        /// <summary>
        /// The count travels as a string, not an int, so a caller must format a number as text
        /// before passing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int NePLib_SetUserConfirmCount([MarshalAs(UnmanagedType.BStr)] string strCount);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern int NePLib_SetUserConfirmMsg(int nPOS, [MarshalAs(UnmanagedType.BStr)] string strMessage);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string NePLib_GetUserConfirmMsgValue();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string NePLib_GetBase64Image();

        /// <summary>
        /// DispId -552 is the standard OLE control dispatch ID for showing an about box, so this
        /// member is reached by that reserved number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
