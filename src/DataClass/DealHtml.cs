/*
 * Points each local img in question and answer HTML at the images folder beside the program,
 * copying rooted local files there first; quoted and unquoted src values are both matched.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DataClass.DealHtml
{
    /// <summary>题目、答案 HTML 中的图片处理</summary>
    public class DealHtml
    {
        private static readonly Regex ImgSrc = new Regex("(<img\\b[^>]*?\\bsrc\\s*=\\s*)(\"[^\"]*\"|'[^']*'|[^\\s>]+)", RegexOptions.IgnoreCase);

        /// <summary>
        /// 每个 img 改指程序旁 images 目录中的同名文件；放在别处的本地图片先复制过去。
        /// 网络图片（http、data 等）和其余 HTML 保持原样。
        /// </summary>
        public static string updatahtml(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            string dir = Path.Combine(Application.StartupPath, "images");
            return ImgSrc.Replace(html, m =>
            {
                // The value is unquoted and entity-decoded, so src="a&amp;b.png" names the file
                // a&b.png.
                string src = WebUtility.HtmlDecode(m.Groups[2].Value.Trim('"', '\''));
                bool isFileUri = src.StartsWith("file:", StringComparison.OrdinalIgnoreCase);
                // 两个字符以上的协议名才算网址，C: 这样的盘符仍是本地路径
                if (!isFileUri && Regex.IsMatch(src, "^[a-z][a-z0-9+.-]+:", RegexOptions.IgnoreCase))
                    return m.Value;
                string path = isFileUri ? new Uri(src).LocalPath : src;
                string name = path.Substring(path.LastIndexOfAny(new[] { '/', '\\' }) + 1);
                if (name == "")
                    return m.Value;
                string target = Path.Combine(dir, name);
                // Only rooted existing files are copied, overwriting any same-named image;
                // relative paths are rewritten without copying, and a file already in images isn't
                // copied onto itself.
                if (Path.IsPathRooted(path) && File.Exists(path) && Path.GetFullPath(path) != Path.GetFullPath(target))
                {
                    Directory.CreateDirectory(dir);
                    File.Copy(path, target, true);
                }
                // The new src is the absolute target path in double quotes.
                return m.Groups[1].Value + "\"" + target + "\"";
            });
        }
    }
}
