using Xunit;

namespace ixroNex.Tests
{
    public class IxroNexMessageTests
    {
        [Fact]
        public void Request_ToString_masks_a_set_password_and_shows_an_empty_one_as_empty()
        {
            Assert.EndsWith("loginId = user01, password = ****", new cls_websocket_Request { loginId = "user01", password = "secret" }.ToString());
            Assert.EndsWith("loginId = user01, password = ", new cls_websocket_Request { loginId = "user01", password = "" }.ToString());
        }

        [Fact]
        public void Qualify_ToString_lists_each_arrays_items_and_works_for_none()
        {
            var two = new cls_websocket_Response_Qualify(2) { req_id = "9" };
            two.qlfType[0] = "1";
            two.qlfType[1] = "2";
            two.pregRemAmt[1] = "500";
            string text = two.ToString();
            Assert.StartsWith("Response_Qualify : req_id = 9, ", text);
            Assert.Contains(", qlfType = 1, 2, ", text);
            Assert.Contains(", pregRemAmt = , 500, ", text);

            Assert.Contains(", qlfType = , ", new cls_websocket_Response_Qualify(0).ToString());
        }

        [Fact]
        public void Response_ToString_names_each_field()
        {
            Assert.Equal("Response : req_id = 7, result = Y, result_msg = done", new cls_websocket_Response { req_id = "7", result = "Y", result_msg = "done" }.ToString());
        }

        [Fact]
        public void ClearLogFiles_deletes_logs_past_expireDays_and_keeps_newer_ones()
        {
            brasaZo.Tests.LogManagerTests.AssertClearKeepsOnlyNewerLogs(LogManager.ClearLogFiles);
        }
    }
}
