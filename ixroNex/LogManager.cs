/*
 * Wraps one shared log4net logger in static helpers and prunes old log files from a folder.
 * Pruning failures are reported through that same logger.
 */
using log4net;
using System;
using System.IO;

namespace ixroNex
{
    public class LogManager
    {
        /// <summary>
        /// Must be assigned before any Log call or a failing ClearLogFiles runs, because every
        /// helper dereferences it directly.
        /// </summary>
        public static log4net.ILog Logger { get; set; }

        public static void ClearLogFiles(string logFolder, int expireDays)
        {
            try
            {
                string[] filePath = Directory.GetFiles(logFolder, "*.log");
                // One failing delete or lookup jumps to the catch, so the remaining files in this
                // pass are left in place.
                foreach (string file in filePath)
                {
                    FileInfo fi = new FileInfo(file);
                    TimeSpan ts = DateTime.Now.Subtract(fi.LastWriteTime);
                    // With expireDays 7, a file last written 7.5 days ago is deleted; expireDays 0
                    // deletes every match.
                    if (ts.TotalDays >= expireDays)
                    {
                        File.Delete(file);
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex.Message);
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
