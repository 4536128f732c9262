/*
 * Reads and writes key=value lines in UTF-8 INI files. ReadValue scans for the first matching key
 * inside the named section. WriteValue rewrites the whole file after replacing, inserting or
 * appending the line.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DataClass
{
    /// <summary>INI 文件读写（UTF-8）</summary>
    public class Ini
    {
        private readonly string path;

        public Ini(string path)
        {
            this.path = path;
        }

        public string ReadValue(string section, string key)
        {
            string current = null;
            // A missing file reads as empty. Section names and keys match case-sensitively, and a
            // key matches only when written as key= with no space before the =.
            foreach (string raw in File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8) : new string[0])
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2);
                else if (current == section && line.StartsWith(key + "="))
                    return line.Substring(key.Length + 1);
            }
            // A missing section or key yields an empty string, never null.
            return "";
        }

        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8) : new string[0]);
            int sectionAt = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (sectionAt < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                // The section ends at the next line starting with [, or at the end of the file;
                // new keys are inserted at that boundary.
                int end = lines.FindIndex(sectionAt + 1, l => l.Trim().StartsWith("["));
                if (end < 0) end = lines.Count;
                int keyAt = lines.FindIndex(sectionAt + 1, end - sectionAt - 1, l => l.Trim().StartsWith(key + "="));
                if (keyAt < 0)
                    lines.Insert(end, key + "=" + value);
                else
                    lines[keyAt] = key + "=" + value;
            }
            File.WriteAllLines(path, lines, new UTF8Encoding(false));
        }
    }
}
