using System;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace brasaZo.Tests
{
    /// <summary>
    /// Each request path of the wss server that ui_wf_Main starts, on files and folders made here
    /// and on the CUPS queues brasaZo_A and brasaZo_B that .ci/run adds.
    /// </summary>
    [Collection("server")]
    public class RequestPathTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "brasaZo.Tests." + Guid.NewGuid().ToString("N"));

        public RequestPathTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private static JObject Send(string path, cls_websocket_Request request)
        {
            request.ver = "1.0";
            request.req_id = "r-" + path;
            JObject reply = MainFormFixture.Send(path, request);
            Assert.Equal("1.0", (string)reply["ver"]);
            Assert.Equal("r-" + path, (string)reply["req_id"]);
            return reply;
        }

        private static void AssertY(JObject reply)
        {
            Assert.True((string)reply["result"] == "Y", (string)reply["result_msg"]);
        }

        [Fact]
        public void File_create_write_and_read_as_string_and_binary()
        {
            string file = Path.Combine(_dir, "a.txt");
            AssertY(Send("File_Create", new cls_websocket_Request { path = file, contents = "가나다", overwrite = "N", text_encoding = "utf-8" }));
            Assert.Equal("가나다", (string)Send("File_Read", new cls_websocket_Request { path = file, contents_type = "string", text_encoding = "utf-8" })["contents"]);

            AssertY(Send("File_Write", new cls_websocket_Request { path = file, contents_type = "STRING", contents = "second", text_encoding = "utf-8", auto_create = "N" }));
            Assert.Equal("second", File.ReadAllText(file));

            string bin = Path.Combine(_dir, "b.bin");
            AssertY(Send("File_Write", new cls_websocket_Request { path = bin, contents_type = "binary", contents = Convert.ToBase64String(new byte[] { 0, 1, 255 }), auto_create = "Y" }));
            Assert.Equal(new byte[] { 0, 1, 255 }, File.ReadAllBytes(bin));
            Assert.Equal("AAH/", (string)Send("File_Read", new cls_websocket_Request { path = bin, contents_type = "binary" })["contents"]);
        }

        [Fact]
        public void File_read2_info_and_exists()
        {
            string file = Path.Combine(_dir, "c.txt");
            File.WriteAllText(file, "12345");

            JObject read2 = Send("File_Read2", new cls_websocket_Request { path = file, contents_type = "string", text_encoding = "utf-8" });
            AssertY(read2);
            Assert.Equal("12345", (string)read2["contents"]);
            Assert.Equal(5, (long)read2["fileSize"]);
            Assert.Equal(file, (string)read2["filePath"]);

            JObject info = Send("File_Info", new cls_websocket_Request { path = file });
            Assert.Equal(5, (long)info["fileSize"]);
            Assert.Equal(File.GetLastWriteTime(file).ToString("yyyy-MM-dd HH:mm:ss"), (string)info["fileLastWriteTime"]);

            Assert.Equal("Y", (string)Send("File_Exists", new cls_websocket_Request { path = file })["exists"]);
            Assert.Equal("N", (string)Send("File_Exists", new cls_websocket_Request { path = file + ".no" })["exists"]);
        }

        [Fact]
        public void File_copy_move_and_delete()
        {
            string source = Path.Combine(_dir, "s.txt"), copy = Path.Combine(_dir, "copy.txt"), moved = Path.Combine(_dir, "moved.txt");
            File.WriteAllText(source, "x");

            AssertY(Send("File_Copy", new cls_websocket_Request { source_file_path = source, dest_file_path = copy, overwrite = "N" }));
            Assert.True(File.Exists(source) && File.Exists(copy));

            AssertY(Send("File_Move", new cls_websocket_Request { source_file_path = copy, dest_file_path = moved, overwrite = "N" }));
            Assert.False(File.Exists(copy));
            Assert.True(File.Exists(moved));

            AssertY(Send("File_Delete", new cls_websocket_Request { path = moved }));
            Assert.False(File.Exists(moved));
        }

        [Fact]
        public void Directory_create_exists_and_delete()
        {
            string folder = Path.Combine(_dir, "d1", "d2");
            AssertY(Send("Directory_Create", new cls_websocket_Request { path = folder }));
            Assert.Equal("Y", (string)Send("Directory_Exists", new cls_websocket_Request { path = folder })["exists"]);

            AssertY(Send("Directory_Delete", new cls_websocket_Request { path = Path.Combine(_dir, "d1"), del_subdirs = "Y" }));
            Assert.Equal("N", (string)Send("Directory_Exists", new cls_websocket_Request { path = folder })["exists"]);
        }

        [Fact]
        public void Directory_lists_files_details_and_subfolders_and_an_empty_folder()
        {
            File.WriteAllText(Path.Combine(_dir, "one.txt"), "1");
            File.WriteAllText(Path.Combine(_dir, "two.txt"), "22");
            Directory.CreateDirectory(Path.Combine(_dir, "sub1"));
            Directory.CreateDirectory(Path.Combine(_dir, "sub2"));

            Assert.Equal(new[] { "one.txt", "two.txt" }, Send("Directory_File_List", new cls_websocket_Request { path = _dir })["list"].Select(x => (string)x).OrderBy(x => x));
            JToken two = Send("Directory_File_List2", new cls_websocket_Request { path = _dir })["list2"].Single(x => (string)x["fileName"] == "two.txt");
            Assert.Equal(2, (long)two["fileSize"]);
            Assert.Equal(new[] { "sub1", "sub2" }, Send("Directory_Subdirectory_List", new cls_websocket_Request { path = _dir })["list"].Select(x => (string)x).OrderBy(x => x));

            // an empty list must still give a reply (its log line once threw)
            JObject empty = Send("Directory_File_List", new cls_websocket_Request { path = Path.Combine(_dir, "sub1") });
            AssertY(empty);
            Assert.Empty(empty["list"]);
        }

        [Fact]
        public void Process_run_starts_a_program()
        {
            string made = Path.Combine(_dir, "made.txt");
            AssertY(Send("Process_Run", new cls_websocket_Request { process_path = "/bin/sh", process_param = "-c \"echo ran > '" + made + "'\"" }));
            for (int i = 0; i < 100 && !File.Exists(made); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(File.Exists(made));
        }

        [Fact]
        public void Printer_list_and_paper_sources_come_from_cups()
        {
            JObject printers = Send("Printer_List", new cls_websocket_Request());
            AssertY(printers);
            Assert.Contains("brasaZo_A", printers["list"].Select(x => (string)x));
            Assert.Contains("brasaZo_B", printers["list"].Select(x => (string)x));

            JObject trays = Send("Printer_PaperSource_List", new cls_websocket_Request { printer_name = "brasaZo_A" });
            AssertY(trays);
            Assert.Contains(trays["list"], x => ((string)x).StartsWith("Tray 1|"));

            JObject all = Send("Printer_All_PaperSource_List", new cls_websocket_Request());
            AssertY(all);
            Assert.Contains(all["all_paper_source_list"], x => (string)x["printer_name"] == "brasaZo_B" && x["paper_source_list"].Any());
        }

        [Fact]
        public void Bad_input_answers_N_with_the_reason()
        {
            string file = Path.Combine(_dir, "e.txt");
            JObject badFlag = Send("File_Create", new cls_websocket_Request { path = file, contents = "x", overwrite = "X" });
            Assert.Equal("N", (string)badFlag["result"]);
            Assert.Contains("X", (string)badFlag["result_msg"]);
            Assert.False(File.Exists(file));

            JObject missing = Send("File_Read", new cls_websocket_Request { path = file, contents_type = "string", text_encoding = "utf-8" });
            Assert.Equal("N", (string)missing["result"]);
            Assert.NotEmpty((string)missing["result_msg"]);

            JObject signpad = Send("Signpad", new cls_websocket_Request { signpad_command = "dance", signpad_type = "c" });
            Assert.Equal("N", (string)signpad["result"]);
            Assert.Equal("dance", (string)signpad["signpad_command"]);

            JObject kicc = Send("CreditProcess", new cls_websocket_Request { req_cardvantype = "KICC", req_port = "1", req_price = "a lot" });
            Assert.Equal("N", (string)kicc["result"]);
            Assert.Null(kicc["returned_data"].Value<string>());

            JObject notJson = MainFormFixture.Send("File_Exists", "{ not json");
            Assert.Equal("N", (string)notJson["result"]);
        }

        [Fact]
        public void Signpad_and_credit_process_reach_the_form_and_its_control()
        {
            // Mono's AxHost never creates the control, so the call ends in the wrapper's error
            JObject signpad = Send("Signpad", new cls_websocket_Request { signpad_command = "Connect", signpad_type = "c" });
            Assert.Equal("N", (string)signpad["result"]);
            Assert.Contains("InvalidActiveXStateException", (string)signpad["result_msg"]);

            JObject credit = Send("CreditProcess", new cls_websocket_Request { req_cardvantype = "nice", req_port = "1", req_price = "1000" });
            Assert.Equal("N", (string)credit["result"]);
            Assert.Contains("InvalidActiveXStateException", (string)credit["result_msg"]);
        }
    }
}
