/*
 * Defines string-only message classes: one broad request shape and four response shapes, for a
 * plain result, a cancellation, an approval and a qualification. Each class's ToString writes a
 * single-line dump for logs, listing name = value pairs in declaration order and starting with
 * req_id, which every class carries. The request dump hides a non-empty password. The
 * qualification response differs from the rest: its constructor sizes most of its fields as arrays
 * of one shared length, and its dump joins each array with commas.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ixroNex
{
    /// <summary>
    /// All thirty-two properties are strings with no validation or defaults, so any field left
    /// unset stays null and prints as nothing after its "=" in the dump.
    /// </summary>
    public class cls_websocket_Request
    {
        public string req_id { get; set; }
        public string nhicUrl { get; set; }
        public string sujinjaJuminNo { get; set; }
        public string ykiho { get; set; }
        public string sujinjaJuminNm { get; set; }
        public string diagDt { get; set; }
        public string date { get; set; }
        public string msgType { get; set; }
        public string clientInfo { get; set; }
        public string operatorJuminNo { get; set; }
        public string hiCardNo { get; set; }
        public string birthDay { get; set; }
        public string diagType { get; set; }
        public string payDdCnt { get; set; }
        public string tuyakDdCnt { get; set; }
        public string selfPartBrdnAmt { get; set; }
        public string cfhcDmdAmt { get; set; }
        public string adminBrdnAmt { get; set; }
        public string mainSickSym { get; set; }
        public string piAdmin { get; set; }
        public string prscGnoAdmin { get; set; }
        public string sbrdnType { get; set; }
        public string otherRequestYn { get; set; }
        public string cfhcCfrNo { get; set; }
        public string diagItem { get; set; }
        public string prscGnoYn { get; set; }
        public string diagOutCode { get; set; }
        public string pregSumAmt { get; set; }
        public string pregDmndAmt { get; set; }
        public string diagReqYkiho { get; set; }
        public string loginId { get; set; }
        /// <summary>
        /// Only the ToString dump masks this value; the property itself returns whatever was
        /// assigned.
        /// </summary>
        public string password { get; set; }

        /// <summary>
        /// Lists every property in declaration order, so a property added to the class must also be
        /// added here to appear in logs.
        /// </summary>
        public override string ToString()
        {
            // The password test prints the raw value only when it is null or empty, which shows as
            // blank; any other value, such as "abc", becomes "****" regardless of its length.
            return $"Request : req_id = {this.req_id}, nhicUrl = {this.nhicUrl}, sujinjaJuminNo = {this.sujinjaJuminNo}, ykiho = {this.ykiho}, " +
                $"sujinjaJuminNm = {this.sujinjaJuminNm}, diagDt = {this.diagDt}, date = {this.date}, msgType = {this.msgType}, clientInfo = {this.clientInfo}, " +
                $"operatorJuminNo = {this.operatorJuminNo}, hiCardNo = {this.hiCardNo}, birthDay = {this.birthDay}, diagType = {this.diagType}, payDdCnt = {this.payDdCnt}, " +
                $"tuyakDdCnt = {this.tuyakDdCnt}, selfPartBrdnAmt = {this.selfPartBrdnAmt}, cfhcDmdAmt = {this.cfhcDmdAmt}, adminBrdnAmt = {this.adminBrdnAmt}, " +
                $"mainSickSym = {this.mainSickSym}, piAdmin = {this.piAdmin}, prscGnoAdmin = {this.prscGnoAdmin}, sbrdnType = {this.sbrdnType}, " +
                $"otherRequestYn = {this.otherRequestYn}, cfhcCfrNo = {this.cfhcCfrNo}, diagItem = {this.diagItem}, prscGnoYn = {this.prscGnoYn}, diagOutCode = {this.diagOutCode}, pregSumAmt = {this.pregSumAmt}, " +
                $"pregDmndAmt = {this.pregDmndAmt}, diagReqYkiho = {this.diagReqYkiho}, loginId = {this.loginId}, password = {(string.IsNullOrEmpty(this.password) ? this.password : "****")}";
        }
    }

    /// <summary>
    /// The smallest response shape, with just the request id, a result and a result message, all
    /// held as unparsed strings.
    /// </summary>
    public class cls_websocket_Response
    {
        public string req_id { get; set; }
        public string result { get; set; }
        public string result_msg { get; set; }

        /// <summary>
        /// Writes the three fields on one line in the same name = value style the other message
        /// classes use.
        /// </summary>
        public override string ToString()
        {
            return $"Response : req_id = {this.req_id}, " +
                   $"result = {this.result}, " + $"result_msg = {this.result_msg}";
        }
    }

    /// <summary>
    /// Cancellation reply that repeats the three leading fields of the plain response and adds
    /// eight more strings, all unset until assigned.
    /// </summary>
    public class cls_websocket_Response_Cancel
    {
        public string req_id { get; set; }
        public string result { get; set; }
        public string result_msg { get; set; }
        public string messageCode { get; set; }
        public string message { get; set; }
        public string cnclType { get; set; }
        public string cfhcRem { get; set; }
        public string pregRemAmt { get; set; }
        public string date { get; set; }
        public string msgType { get; set; }
        public string cfhcCfrNo { get; set; }

        /// <summary>
        /// Prints all eleven properties; log searches for these entries must match the prefix text
        /// exactly as it is written here.
        /// </summary>
        public override string ToString()
        {
            return $"Respone_Cancel : req_id = {this.req_id}, " +
                   $"result = {this.result}, result_msg = {this.result_msg}, " +
                   $"messageCode = {this.messageCode}, message = {this.message}, " +
                   $"cnclType = {this.cnclType}, cfhcRem = {this.cfhcRem}, pregRemAmt = {this.pregRemAmt}, " +
                   $"date = {this.date}, msgType = {this.msgType}, cfhcCfrNo = {this.cfhcCfrNo}";
        }
    }

    /// <summary>
    /// Approval reply that repeats the three leading response fields and adds thirteen more, two of
    /// them with the same names as request properties.
    /// </summary>
    public class cls_websocket_Response_Approval
    {
        public string req_id { get; set; }
        public string result { get; set; }
        public string result_msg { get; set; }
        public string messageCode { get; set; }
        public string message { get; set; }
        public string admType { get; set; }
        public string cfhcCfrNo { get; set; }
        public string selfPartBrdnAmt { get; set; }
        public string cfhcDmdAmt { get; set; }
        public string cfhcRem { get; set; }
        public string pregDmndAmt { get; set; }
        public string pregRemAmt { get; set; }
        public string date { get; set; }
        public string msgType { get; set; }
        public string clientInfo { get; set; }
        public string operatorJuminNo { get; set; }

        /// <summary>
        /// Dumps all sixteen properties in declaration order, again with nulls printing as nothing.
        /// </summary>
        public override string ToString()
        {
            return $"Respone_Approval : req_id = {this.req_id}, " +
                   $"result = {this.result}, result_msg = {this.result_msg}, " +
                   $"messageCode = {this.messageCode}, message = {this.message}, " +
                   $"admType = {this.admType}, cfhcCfrNo = {this.cfhcCfrNo}, " +
                   $"selfPartBrdnAmt = {this.selfPartBrdnAmt}, cfhcDmdAmt = {this.cfhcDmdAmt}, cfhcRem = {this.cfhcRem}, " +
                   $"pregDmndAmt = {this.pregDmndAmt}, pregRemAmt = {this.pregRemAmt}, date = {this.date}, msgType = {this.msgType}, " +
                   $"clientInfo = {this.clientInfo}, operatorJuminNo = {this.operatorJuminNo}";
        }

        private string StringListToString(List<string> list)
        {
            if (list == null) return null;
            return list.Aggregate((x, y) => $"{x}, {y}");
        }
    }

    /// <summary>
    /// Qualification reply whose fields are mostly string arrays, unlike the other responses. It
    /// has no parameterless constructor, so every instance is built with a count that fixes the
    /// starting length of every array.
    /// </summary>
    public class cls_websocket_Response_Qualify
    {
        public string req_id { get; set; }
        public string result { get; set; }
        public string result_msg { get; set; }
        /// <summary>
        /// From here most properties are arrays. The exceptions are req_id, result, result_msg,
        /// sujinjaJuminNo and msgType, which stay single strings.
        /// </summary>
        public string[] messageCode { get; set; }
        public string[] message { get; set; }
        public string[] qlfType { get; set; }
        public string[] qlfChwidukDt { get; set; }
        public string[] payRestricDt { get; set; }
        public string[] sbrdnType { get; set; }
        public string[] obstRegDt { get; set; }
        public string[] obstYn { get; set; }
        /// <summary>
        /// A single string amid the arrays, so the constructor does not allocate it and it starts
        /// null.
        /// </summary>
        public string sujinjaJuminNo { get; set; }
        public string[] ykiho1 { get; set; }
        public string[] ykiho2 { get; set; }
        public string[] ykiho3 { get; set; }
        public string[] ykiho4 { get; set; }
        public string[] yoyangNm1 { get; set; }
        public string[] yoyangNm2 { get; set; }
        public string[] yoyangNm3 { get; set; }
        public string[] yoyangNm4 { get; set; }
        public string[] disRegPrson1 { get; set; }
        public string[] disRegPrson2 { get; set; }
        public string[] disRegPrson3 { get; set; }
        public string[] disRegPrson4 { get; set; }
        public string[] disRegPrson5 { get; set; }
        public string[] disRegPrson6 { get; set; }
        public string[] disRegPrson7 { get; set; }
        public string[] disRegPrson8 { get; set; }
        public string[] disRegPrson9 { get; set; }
        public string[] disRegPrson10 { get; set; }
        public string[] disRegPrson11 { get; set; }
        public string[] preInfant { get; set; }
        public string[] disRegPrson12 { get; set; }
        public string[] disRegPrson13 { get; set; }
        public string[] disRegPrson14 { get; set; }
        public string[] disRegPrson15 { get; set; }
        public string[] disRegPrson16 { get; set; }
        public string[] disRegPrson17 { get; set; }
        public string[] disRegPrson18 { get; set; }
        public string[] disRegPrson19 { get; set; }
        public string[] disRegPrson20 { get; set; }
        public string[] ntntType { get; set; }
        public string[] mdcareHsptHsptzYn { get; set; }
        public string[] mdcareHsptAdminSym { get; set; }
        public string[] dentTop { get; set; }
        public string[] dentBottom { get; set; }
        public string[] dentImpl1 { get; set; }
        public string[] dentImpl2 { get; set; }
        public string[] sangsilProcDt { get; set; }
        public string[] qlfRestrictCd { get; set; }
        public string[] diabetesCd { get; set; }
        public string[] sedaejuNm { get; set; }
        public string[] protAdminSym { get; set; }
        public string[] asylmSym { get; set; }
        public string[] cfhcRem { get; set; }
        public string[] dprtYn { get; set; }
        public string[] pregRemAmt { get; set; }
        public string msgType { get; set; }

        /// <summary>
        /// Allocates all fifty-three array properties at length cnt, each filled with nulls, and
        /// leaves the five scalar strings null. cnt 0 gives empty arrays. A negative cnt makes
        /// array creation throw OverflowException before the object exists.
        /// </summary>
        public cls_websocket_Response_Qualify(Int32 cnt)
        {
            messageCode = new string[cnt];
            message = new string[cnt];
            qlfType = new string[cnt];
            qlfChwidukDt = new string[cnt];
            payRestricDt = new string[cnt];
            sbrdnType = new string[cnt];
            obstRegDt = new string[cnt];
            obstYn = new string[cnt];
            ykiho1 = new string[cnt];
            ykiho2 = new string[cnt];
            ykiho3 = new string[cnt];
            ykiho4 = new string[cnt];
            yoyangNm1 = new string[cnt];
            yoyangNm2 = new string[cnt];
            yoyangNm3 = new string[cnt];
            yoyangNm4 = new string[cnt];
            disRegPrson1 = new string[cnt];
            disRegPrson2 = new string[cnt];
            disRegPrson3 = new string[cnt];
            disRegPrson4 = new string[cnt];
            disRegPrson5 = new string[cnt];
            disRegPrson6 = new string[cnt];
            disRegPrson7 = new string[cnt];
            disRegPrson8 = new string[cnt];
            disRegPrson9 = new string[cnt];
            disRegPrson10 = new string[cnt];
            disRegPrson11 = new string[cnt];
            // preInfant sits between disRegPrson11 and disRegPrson12 here, in the declarations and
            // in the dump. Keep the three lists in step when adding a field, or the new array
            // stays null and prints as nothing.
            preInfant = new string[cnt];
            disRegPrson12 = new string[cnt];
            disRegPrson13 = new string[cnt];
            disRegPrson14 = new string[cnt];
            disRegPrson15 = new string[cnt];
            disRegPrson16 = new string[cnt];
            disRegPrson17 = new string[cnt];
            disRegPrson18 = new string[cnt];
            disRegPrson19 = new string[cnt];
            disRegPrson20 = new string[cnt];
            ntntType = new string[cnt];
            mdcareHsptHsptzYn = new string[cnt];
            mdcareHsptAdminSym = new string[cnt];
            dentTop = new string[cnt];
            dentBottom = new string[cnt];
            dentImpl1 = new string[cnt];
            dentImpl2 = new string[cnt];
            sangsilProcDt = new string[cnt];
            qlfRestrictCd = new string[cnt];
            diabetesCd = new string[cnt];
            sedaejuNm = new string[cnt];
            protAdminSym = new string[cnt];
            asylmSym = new string[cnt];
            cfhcRem = new string[cnt];
            dprtYn = new string[cnt];
            pregRemAmt = new string[cnt];
        }

        /// <summary>
        /// Scalars print directly, while each array goes through StringListToString. With cnt 3 and
        /// only messageCode[0] set to "A", the messageCode part reads "messageCode = A, , ",
        /// because unset elements join as empty text.
        /// </summary>
        public override string ToString()
        {
            return $"Response_Qualify : req_id = {this.req_id}, result = {this.result}, result_msg = {this.result_msg}, " +
                   $"messageCode = {StringListToString(messageCode)}, message = {StringListToString(message)}, qlfType = {StringListToString(qlfType)}, qlfChwidukDt = {StringListToString(qlfChwidukDt)}, payRestricDt = {StringListToString(payRestricDt)}, sbrdnType = {StringListToString(sbrdnType)}, " +
                   $"obstRegDt = {StringListToString(obstRegDt)}, obstYn = {StringListToString(obstYn)}, sujinjaJuminNo = {this.sujinjaJuminNo}, ykiho1 = {StringListToString(ykiho1)}, " +
                   $"ykiho2 = {StringListToString(ykiho2)}, ykiho3 = {StringListToString(ykiho3)}, ykiho4 = {StringListToString(ykiho4)}, yoyangNm1 = {StringListToString(yoyangNm1)}, yoyangNm2 = {StringListToString(yoyangNm2)}, yoyangNm3 = {StringListToString(yoyangNm3)}, yoyangNm4 = {StringListToString(yoyangNm4)}, " +
                   $"disRegPrson1 = {StringListToString(disRegPrson1)}, disRegPrson2 = {StringListToString(disRegPrson2)}, disRegPrson3 = {StringListToString(disRegPrson3)}, disRegPrson4 = {StringListToString(disRegPrson4)}, disRegPrson5 = {StringListToString(disRegPrson5)}, " +
                   $"disRegPrson6 = {StringListToString(disRegPrson6)}, disRegPrson7 = {StringListToString(disRegPrson7)}, disRegPrson8 = {StringListToString(disRegPrson8)}, disRegPrson9 = {StringListToString(disRegPrson9)}, disRegPrson10 = {StringListToString(disRegPrson10)}, " +
                   $"disRegPrson11 = {StringListToString(disRegPrson11)}, preInfant = {StringListToString(preInfant)}, disRegPrson12 = {StringListToString(disRegPrson12)}, disRegPrson13 = {StringListToString(disRegPrson13)}, disRegPrson14 = {StringListToString(disRegPrson14)}, " +
                   $"disRegPrson15 = {StringListToString(disRegPrson15)}, disRegPrson16 = {StringListToString(disRegPrson16)}, disRegPrson17 = {StringListToString(disRegPrson17)}, disRegPrson18 = {StringListToString(disRegPrson18)}, disRegPrson19 = {StringListToString(disRegPrson19)}, disRegPrson20 = {StringListToString(disRegPrson20)}, " +
                   $"ntntType = {StringListToString(ntntType)}, mdcareHsptHsptzYn = {StringListToString(mdcareHsptHsptzYn)}, mdcareHsptAdminSym = {StringListToString(mdcareHsptAdminSym)}, " +
                   $"dentTop = {StringListToString(dentTop)}, dentBottom = {StringListToString(dentBottom)}, dentImpl1 = {StringListToString(dentImpl1)}, dentImpl2 = {StringListToString(dentImpl2)}, sangsilProcDt = {StringListToString(sangsilProcDt)}, " +
                   $"qlfRestrictCd = {StringListToString(qlfRestrictCd)}, diabetesCd = {StringListToString(diabetesCd)}, sedaejuNm = {StringListToString(sedaejuNm)}, " +
                   $"protAdminSym = {StringListToString(protAdminSym)}, asylmSym = {StringListToString(asylmSym)}, " +
                   $"cfhcRem = {StringListToString(cfhcRem)}, dprtYn = {StringListToString(dprtYn)}, pregRemAmt = {StringListToString(pregRemAmt)}, " +
                   $"msgType = {this.msgType}";
        }

        /// <summary>
        /// string.Join treats null elements as empty strings, so { "01", null, "02" } becomes "01,
        /// , 02". A null array returns null, which the interpolation prints as nothing, the same as
        /// an empty array.
        /// </summary>
        private string StringListToString(string[] list)
        {
            if (list == null) return null;
            return string.Join(", ", list);
        }
    }
}
