using System;
using System.IO;
using Xunit;

namespace brasaZo.Tests
{
    public class LogManagerTests
    {
        /// <summary>
        /// Makes a folder with a .log file last written 8 days ago and one written today, runs the
        /// clear with 7 days, and says which files are left.
        /// </summary>
        internal static void AssertClearKeepsOnlyNewerLogs(Action<string, int> clearLogFiles)
        {
            string dir = Path.Combine(Path.GetTempPath(), "brasaZo.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string old = Path.Combine(dir, "old.log"), recent = Path.Combine(dir, "recent.log");
                File.WriteAllText(old, "old");
                File.WriteAllText(recent, "recent");
                File.SetLastWriteTime(old, DateTime.Now.AddDays(-8));

                clearLogFiles(dir, 7);

                Assert.False(File.Exists(old));
                Assert.True(File.Exists(recent));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ClearLogFiles_deletes_logs_past_expireDays_and_keeps_newer_ones()
        {
            AssertClearKeepsOnlyNewerLogs(LogManager.ClearLogFiles);
        }
    }
}
