using System;
using System.Reflection;
using System.Security.Authentication;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using Xunit;

namespace brasaZo.Tests
{
    /// <summary>
    /// Runs ui_wf_Main as Program does (Application.Run on an STA thread); its constructor starts
    /// the wss server from the settings: localhost and the Port setting, 9443.
    /// </summary>
    public class MainFormFixture : IDisposable
    {
        public ui_wf_Main Form;

        public MainFormFixture()
        {
            var shown = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                Form = new ui_wf_Main();
                Form.Shown += (sender, e) => shown.Set();
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(shown.Wait(30000), "ui_wf_Main was not shown");
        }

        /// <summary>Clicks one of the tray menu's items on the form's thread.</summary>
        public void Click(string menuItemField)
        {
            var item = (ToolStripMenuItem)typeof(ui_wf_Main).GetField(menuItemField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
            Form.Invoke((MethodInvoker)item.PerformClick);
        }

        public static WebSocket Connect(string path)
        {
            var ws = new WebSocket("wss://localhost:9443/" + path);
            ws.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls12;
            ws.SslConfiguration.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true; // self-signed
            ws.Log.Output = (data, file) => { };
            ws.Connect();
            return ws;
        }

        /// <summary>Sends one request (an object, or a raw string) to /path and returns the reply.</summary>
        public static JObject Send(string path, object request)
        {
            using (var ws = Connect(path))
            {
                Assert.Equal(WebSocketState.Open, ws.ReadyState);
                string reply = null;
                var received = new ManualResetEventSlim();
                ws.OnMessage += (sender, e) => { reply = e.Data; received.Set(); };
                ws.Send(request as string ?? JsonConvert.SerializeObject(request));
                Assert.True(received.Wait(30000), "no reply on /" + path);
                return JObject.Parse(reply);
            }
        }

        public void Dispose()
        {
            Click("_tsmiExit");
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<MainFormFixture>
    {
    }
}
