/*
 * Wraps one shared log4net logger in static helpers and deletes .log files in a folder once their
 * last write is at least a given number of days old. Logger must be assigned before any call,
 * because every helper, and the delete's own error path, uses it directly.
 */
using System;
using log4net;
using System.IO;

namespace brasaZo
{
    public class LogManager
    {
        public static ILog Logger { get; set; }

        public static void ClearLogFiles(string logFolder, int expireDays)
        {
            try
            {
                string[] logFiles = Directory.GetFiles(logFolder, "*.log");

                foreach (string logFile in logFiles)
                {
                    var fi = new FileInfo(logFile);

                    var timeSpan = DateTime.Now.Subtract(fi.LastWriteTime);

                    // With expireDays 7, a file last written 7.2 days ago gives TotalDays 7.2,
                    // which is at least 7, so it is deleted; with 0, every file not dated in the
                    // future goes.
                    if (timeSpan.TotalDays >= expireDays)
                    {
                        File.Delete(logFile);
                    }
                }
            }
            catch (Exception ex)
            {
                // The first failure ends the loop, so files after it are left until the next call.
                LogManager.LogError(ex.Message);
            }
        }

        public static void LogInfo(string msg)
        {
            Logger.Info(msg);
        }

        public static void LogDebug(string msg)
        {
            Logger.Debug(msg);
        }

        public static void LogError(string msg)
        {
            Logger.Error(msg);
        }

        public static void LogFatal(string msg)
        {
            Logger.Fatal(msg);
        }
    }
}
