/*
 * Declares a late-bound COM dispatch interface through which managed code drives an external
 * control. Each member is a bodiless signature that the runtime turns into an IDispatch::Invoke
 * call keyed by its DispId. Most members fall into three shapes: setters that take one string,
 * short or int and return a short; getters that take nothing and return a string or a short; and
 * argument-free actions that return a short. CAT_GetSignBmpData_0x00, CreditProcess and CAT_GetIQ
 * instead take several arguments in one call. The interface holds no state of its own, so whatever
 * a setter changes lives in the COM object behind the reference, and every reference to that same
 * object sees it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MiviLin
{
    /// <summary>
    /// The Guid must equal the interface ID the control publishes, or the cast from the COM object
    /// fails. With InterfaceIsIDispatch the runtime never uses vtable slots, so the order of
    /// members here is free but every DispId must match the control's. A wrong DispId calls
    /// whatever member owns that number, or fails inside Invoke if none does. ComImport means this
    /// type cannot be created with new; a reference comes from casting an existing COM object.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("3404505B-ACCB-495B-8D68-2BA784158568")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DDravezaPosOcx
    {
        /// <summary>
        /// The two MethodImpl flags recur on every member below. InternalCall marks a signature
        /// with no managed body, and PreserveSig hands the caller the declared return type as-is.
        /// Init reports a 16-bit status, but nothing in this interface defines what its values
        /// mean.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        short Init();

        /// <summary>
        /// This takes no arguments, so any input it relies on can only come from state already held
        /// by the COM object. Setter values it depends on have to be in place on the same instance
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        short DRAVEZA_Approval();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        short IC_KeyDownload();

        /// <summary>
        /// Like the other CAT_ actions, this passes no data in the call itself, and its short
        /// result is the only outcome visible at this point.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        short CAT_Print();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        short CAT_Status();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        short CAT_KickDrawer();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        short CAT_GetSign();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        short MakeNACF3Format();

        /// <summary>
        /// The managed string is marshaled as a BSTR that exists only for the duration of the call.
        /// A null string arrives as a null BSTR, which differs from an empty one at the COM level.
        /// How the control treats the two is not defined here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        short SetCatId([MarshalAs(UnmanagedType.BStr)] string inCatId);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        short SetSpecType([MarshalAs(UnmanagedType.BStr)] string inSpecType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        short SetTranCode([MarshalAs(UnmanagedType.BStr)] string inTranCode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        short SetRealMode([MarshalAs(UnmanagedType.BStr)] string inRealMode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        short SetDeveloperName([MarshalAs(UnmanagedType.BStr)] string inDeveloperName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        short SetCardNo([MarshalAs(UnmanagedType.BStr)] string inCardNo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        short SetWCC([MarshalAs(UnmanagedType.BStr)] string inWCC);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        short SetInstallment([MarshalAs(UnmanagedType.BStr)] string inInstallment);

        /// <summary>
        /// The amount crosses as text, not as a number, so no numeric conversion or validation
        /// happens in managed code. The caller decides the exact digits and format sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        short SetTranAmt([MarshalAs(UnmanagedType.BStr)] string inTranAmt);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        short SetVatAmt([MarshalAs(UnmanagedType.BStr)] string inVatAmt);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        short SetSvcAmt([MarshalAs(UnmanagedType.BStr)] string inSvcAmt);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        short SetOrgAuthDate([MarshalAs(UnmanagedType.BStr)] string inOrgAuthDate);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        short SetOrgAuthNo([MarshalAs(UnmanagedType.BStr)] string inOrgAuthNo);

        /// <summary>
        /// This parameter is a 16-bit short, so only -32768 to 32767 can be passed. An int from the
        /// caller needs a cast, and an unchecked cast of 40000 wraps to -25536 before it ever
        /// reaches the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        short SetSignLen(short inSignLen);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        short SetCashAuthId([MarshalAs(UnmanagedType.BStr)] string inCashAuthId);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        short SetCashAuthType([MarshalAs(UnmanagedType.BStr)] string inCashAuthType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        short SetCashCancelType([MarshalAs(UnmanagedType.BStr)] string inCashCancelType);

        /// <summary>
        /// The value is handed to the control as an ordinary BSTR. The marshaler applies no special
        /// handling to its contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        short SetPinBlock([MarshalAs(UnmanagedType.BStr)] string inPinBlock);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        short SetPointDepositType([MarshalAs(UnmanagedType.BStr)] string inPointDepositType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(112)]
        short SetSignType([MarshalAs(UnmanagedType.BStr)] string inSignType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(113)]
        short SetSignData([MarshalAs(UnmanagedType.BStr)] string inSignData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(114)]
        short SetYNSign([MarshalAs(UnmanagedType.BStr)] string inYNSign);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(115)]
        short SetBCPaperlessCode([MarshalAs(UnmanagedType.BStr)] string inBCPaperlessCode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(116)]
        short SetDongleInputType([MarshalAs(UnmanagedType.BStr)] string inDongleInputType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        short SetOilInfo([MarshalAs(UnmanagedType.BStr)] string inOilInfo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(118)]
        short SetEMVData([MarshalAs(UnmanagedType.BStr)] string inEMVData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(119)]
        short SetVanId([MarshalAs(UnmanagedType.BStr)] string inVanId);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(120)]
        short SetIC_KeyDownGubun([MarshalAs(UnmanagedType.BStr)] string inIC_KeyDownGubun);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(121)]
        short SetIC_DeviceId([MarshalAs(UnmanagedType.BStr)] string inIC_DeviceId);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(122)]
        short SetDIKSerialNo([MarshalAs(UnmanagedType.BStr)] string inDIKSerialNo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(123)]
        short SetPMKSerialNo([MarshalAs(UnmanagedType.BStr)] string inPMKSerialNo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(124)]
        short SetIC_RandomNo([MarshalAs(UnmanagedType.BStr)] string inIC_RandomNo);

        /// <summary>
        /// Unlike the neighbouring Get members, which return strings, this one returns a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(125)]
        short GetRtn();

        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaler then frees the
        /// native copy. A null BSTR comes back as a null string, so callers comparing or trimming
        /// the result need to allow for null.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(126)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTranNo();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(127)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReplyDate();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(128)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReplyTime();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(129)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReplyCode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(130)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAccepterCode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(131)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAccepterName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(132)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAuthNo();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(133)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIssuerCode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(134)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIssuerName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(135)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMerchantRegNo();

        /// <summary>
        /// The four GetReplyMsg members and this one are separate DispIds. Reading one does not
        /// read or combine the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(136)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDisplayMsg();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(137)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReplyMsg1();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(138)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReplyMsg2();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(139)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReplyMsg3();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(140)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetReplyMsg4();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(141)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAddedPoint();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(142)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUsablePoint();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(143)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTotalPoint();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(144)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetICAccountNo();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(145)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetJanAmt();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(146)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIC_EncKeyData();

        /// <summary>
        /// DispIds 147 to 149 are setters placed between getters, so a member's position in this
        /// file says nothing about its DispId or role. Only the number in DispId binds it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(147)]
        short SetDeviceAuthValue([MarshalAs(UnmanagedType.BStr)] string inDeviceAuthValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(148)]
        short SetSafeCardICData([MarshalAs(UnmanagedType.BStr)] string inSafeCardICData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(149)]
        short SetSafeCardMSData([MarshalAs(UnmanagedType.BStr)] string inSafeCardMSData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(150)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRoyaltyInfo();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(151)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEMVData();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(152)]
        short SetServerIP([MarshalAs(UnmanagedType.BStr)] string inServerIP);

        /// <summary>
        /// This takes a 32-bit int, so a port such as 50000, which exceeds the short range, passes
        /// without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(153)]
        short SetServerPort(int inServerPort);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(154)]
        short SetPrintYN([MarshalAs(UnmanagedType.BStr)] string inPrintYN);

        /// <summary>
        /// Unlike the server port, the CAT port number is a short and is limited to 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(155)]
        short SetCatPortNo(short inCatPortNo);

        /// <summary>
        /// The baud rate is a 32-bit int. A common rate such as 115200 exceeds the short range, so
        /// it could not be passed through a short parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(156)]
        short SetCatBaudRate(int inCatBaudRate);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(157)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCatId();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(158)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInstallment();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(159)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTranAmt();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(160)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVatAmt();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(161)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSvcAmt();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(162)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCardNo();

        /// <summary>
        /// Print content crosses as a single BSTR. Line breaks or control characters inside it
        /// reach the control unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(163)]
        short SetCatPrintData([MarshalAs(UnmanagedType.BStr)] string inCatPrintData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(164)]
        short SetCheckNumber([MarshalAs(UnmanagedType.BStr)] string inCheckNumber);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(165)]
        short SetCheckIssueDate([MarshalAs(UnmanagedType.BStr)] string inCheckIssueDate);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(166)]
        short SetCheckType([MarshalAs(UnmanagedType.BStr)] string inCheckType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(167)]
        short SetCheckAccountNo([MarshalAs(UnmanagedType.BStr)] string inCheckAccountNo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(168)]
        short SetGroupCode([MarshalAs(UnmanagedType.BStr)] string inGroupCode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(169)]
        short SetTranGubun([MarshalAs(UnmanagedType.BStr)] string inTranGubun);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(170)]
        short SetSKTGoodsCode([MarshalAs(UnmanagedType.BStr)] string inSKTGoodsCode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(171)]
        short SetCatMessageYN([MarshalAs(UnmanagedType.BStr)] string inCatMessageYN);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(172)]
        short SetCatBtnYN([MarshalAs(UnmanagedType.BStr)] string inCatBtnYN);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(173)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSendData();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(174)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRecvData();

        /// <summary>
        /// DispIds need not be contiguous. Each member is matched to the control individually by
        /// its own number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(176)]
        short CAT_UploadData();

        /// <summary>
        /// Despite its name, this returns only a short status and no text. The data it works on
        /// stays inside the COM object unless another getter exposes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(177)]
        short GetNACF3Format();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(220)]
        short CAT_GetMemCard();

        /// <summary>
        /// This is the only member that returns a 32-bit int. IDispatch passes arguments by
        /// position, so the order of the four parameters must match the control's while their names
        /// do not matter. EncryptLen travels independently of EncryptDat, and nothing here checks
        /// that the two agree.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(223)]
        int CAT_GetSignBmpData_0x00([MarshalAs(UnmanagedType.BStr)] string EncryptDat, int EncryptLen, [MarshalAs(UnmanagedType.BStr)] string PosData, [MarshalAs(UnmanagedType.BStr)] string outFileName);

        /// <summary>
        /// Like the other argument-free actions, this relies entirely on the COM object's internal
        /// state and reports back only through its short result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(227)]
        short SCR_MemClear();

        /// <summary>
        /// This and the CAT_Registry_ members below have their own DispIds (253 to 258), distinct
        /// from the similarly named members above. Calling one of them invokes only that member and
        /// not its counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(253)]
        short DRAVEZA_Registry_Approval();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(254)]
        short CAT_Registry_Status();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(255)]
        short CAT_Registry_KickDrawer();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(256)]
        short CAT_Registry_GetSign();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(257)]
        short CAT_Registry_Print();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(258)]
        short CAT_Registry_UploadData();

        /// <summary>
        /// All ten arguments are positional BSTRs, so reordering or dropping one here shifts every
        /// later value into the wrong slot. The result comes back as one string, and any structure
        /// inside it is left to the caller to interpret.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(259)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreditProcess([MarshalAs(UnmanagedType.BStr)] string szComportNo, [MarshalAs(UnmanagedType.BStr)] string szReqGubn, [MarshalAs(UnmanagedType.BStr)] string szInstallment, [MarshalAs(UnmanagedType.BStr)] string szCashGubn, [MarshalAs(UnmanagedType.BStr)] string szTrackData, [MarshalAs(UnmanagedType.BStr)] string szTranAmt, [MarshalAs(UnmanagedType.BStr)] string szAuthNo, [MarshalAs(UnmanagedType.BStr)] string szOrgDate, [MarshalAs(UnmanagedType.BStr)] string szBizNo, [MarshalAs(UnmanagedType.BStr)] string szCashCancalCode);

        /// <summary>
        /// Both values cross as strings, so the amount's text format is decided by the caller. Only
        /// the short status comes back; no output string is returned by this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(260)]
        short CAT_GetIQ([MarshalAs(UnmanagedType.BStr)] string szTranAmt, [MarshalAs(UnmanagedType.BStr)] string szTrNo);
    }
}
