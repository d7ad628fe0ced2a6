using WebSocketSharp;
using Xunit;

namespace brasaZo.Tests
{
    [Collection("server")]
    public class TrayMenuTests
    {
        private readonly MainFormFixture _main;

        public TrayMenuTests(MainFormFixture main)
        {
            _main = main;
        }

        private static bool Listening()
        {
            using (var ws = MainFormFixture.Connect("File_Exists"))
            {
                return ws.ReadyState == WebSocketState.Open;
            }
        }

        [Fact]
        public void Stop_start_and_restart_items_stop_and_start_the_listener()
        {
            Assert.True(Listening());

            _main.Click("_tsmiServerStop");
            Assert.False(Listening());

            _main.Click("_tsmiServerStart");
            Assert.True(Listening());

            _main.Click("_tsmiServerStop");
            _main.Click("_tsmiServerRestart");
            Assert.True(Listening());
        }
    }
}
