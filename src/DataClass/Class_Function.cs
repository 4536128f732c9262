/*
 * Reads and writes config.ini beside the program through Ini; each call builds a new Ini, so reads
 * see the file as it is now.
 */
using System.Windows.Forms;

namespace DataClass
{
    /// <summary>程序旁 config.ini 的读写</summary>
    public class Class_Function
    {
        private static Ini Config
        {
            get { return new Ini(Application.StartupPath + "/config.ini"); }
        }

        public static string ReadIniStr(string section, string key)
        {
            return Config.ReadValue(section, key);
        }

        public static int ReadIniInt(string section, string key, string defaultValue)
        {
            int value;
            // Missing or non-numeric values fall back to defaultValue, e.g. empty with "5" gives
            // 5.
            return int.TryParse(Config.ReadValue(section, key), out value) ? value : int.Parse(defaultValue);
        }

        public static void WriteIni(string section, string key, string value)
        {
            Config.WriteValue(section, key, value);
        }
    }
}
