/*
 * Appends one line per call to log.txt beside the program, stamped with local time, softname and
 * orderid. An IOException while writing is ignored, and exceptions are logged as their full
 * ToString text.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DataClass.Utils
{
    /// <summary>操作日志：追加到程序旁的 log.txt</summary>
    public class LogHelper
    {
        public static string softname;
        public static string orderid;

        public static void AppendLog(string message)
        {
            try
            {
                File.AppendAllText(Application.StartupPath + "/log.txt", string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] [{2}] {3}{4}", DateTime.Now, softname, orderid, message, Environment.NewLine));
            }
            catch (IOException)
            {
            }
        }

        public static void AppendLog(Exception ex)
        {
            AppendLog(ex.ToString());
        }
    }
}
