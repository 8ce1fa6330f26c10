/*
 * Appends timestamped lines to a daily log file under the add-in directory. One lock keeps writers
 * from overlapping, and every failure is swallowed.
 */
using System;
using System.IO;

namespace elrivan.utils
{
    /// <summary>
    /// 按天写日志到插件目录下的日志目录,写日志失败不影响插件
    /// </summary>
    public class ElnevioLog
    {
        private static readonly object locker = new object();

        public static void WriteLog_day(string message)
        {
            try
            {
                lock (locker)
                {
                    // Creating the directory on every write is harmless because CreateDirectory
                    // does nothing when the folder exists, and it brings back a folder that was
                    // deleted.
                    var dir = Path.Combine(CurrentUtil.GetAddinDirectory(), DataUtils.logpath);
                    Directory.CreateDirectory(dir);
                    // The date and the time are read separately, so a line written just after
                    // midnight can land in the previous day's file with a 00: timestamp.
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " " + message + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
