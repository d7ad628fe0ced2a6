using System;
using System.IO;
using Newtonsoft.Json;

namespace ixroNex.example
{
    /// <summary>
    /// Builds a request and a qualification reply for two people, writes both as JSON, logs their
    /// ToString through LogManager and clears expired logs.
    /// </summary>
    class Program
    {
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();
            LogManager.Logger = log4net.LogManager.GetLogger("ixroNex");

            var request = new cls_websocket_Request
            {
                req_id = "1",
                msgType = "Q",
                sujinjaJuminNm = "홍길동",
                diagDt = DateTime.Today.ToString("yyyyMMdd"),
                loginId = "user01",
                password = "secret",
            };

            var qualify = new cls_websocket_Response_Qualify(2) { req_id = "1", result = "Y", result_msg = string.Empty, msgType = "Q" };
            qualify.messageCode[0] = "00";
            qualify.message[0] = "정상";
            qualify.qlfType[0] = "1";
            qualify.messageCode[1] = "00";
            qualify.message[1] = "정상";
            qualify.qlfType[1] = "2";

            Console.WriteLine(JsonConvert.SerializeObject(request));
            Console.WriteLine(JsonConvert.SerializeObject(qualify));

            LogManager.LogInfo(request.ToString());
            LogManager.LogInfo(qualify.ToString());

            LogManager.ClearLogFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs"), 30);
        }
    }
}
