/*
 * Builds an exam paper as an HTML file with Office namespaces, which Make fills from one paper's
 * questions. A layout sets the @page size and orientation, the body of a header template comes
 * first, and then comes one numbered section per question type. Question and answer HTML passes
 * through Images to resolve relative image paths, and caller text goes through Encode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MyProject;

namespace DataClass.DealAsposeWord
{
    /// <summary>
    /// 生成 Word 试卷：写成 Word 与 LibreOffice Writer 都能作为 Word 文件打开的 HTML 文档
    /// </summary>
    public class DealAsposeWord
    {
        /// <summary>版式：模板文件名、页面宽和高（毫米）、方向</summary>
        private static readonly Dictionary<string, Tuple<string, string, string>> Layouts = new Dictionary<string, Tuple<string, string, string>>
        {
            { "A3横版", Tuple.Create("横板A3.doc", "420mm 297mm", "landscape") },
            { "A4竖版", Tuple.Create("竖版A4.doc", "210mm 297mm", "portrait") },
            { "B5竖版", Tuple.Create("竖版B5.doc", "176mm 250mm", "portrait") },
        };

        private static readonly string[] Numerals = { "一", "二", "三", "四", "五", "六", "七", "八", "九", "十" };

        /// <summary>
        /// 把试卷编号为 bianhao 的题目按各题型设置分节写入 fileName，没有设置的题型随后各成一节。
        /// style：0 题目，1 答案，2 一个题目一个答案，3 所有题目所有答案
        /// </summary>
        public static void Make(bool boolreg, List<TxSetting> settingList, string style, string bianhao, string banshi, string biaoti, string kemu, string fileName, bool showId)
        {
            // Ordering by the 试卷 row ID fixes the question order; each 试卷 row points at a 题库 row
            // through 备注.
            DataTable questions = new MyModule().getDataTable("select b.* from 试卷 a inner join 题库 b on a.备注=b.ID where a.试卷编号=@0 order by a.ID", bianhao);
            Tuple<string, string, string> layout;
            // An unknown or null banshi falls back to the A4 portrait layout.
            if (!Layouts.TryGetValue(banshi ?? "", out layout))
                layout = Layouts["A4竖版"];

            StringBuilder body = new StringBuilder();
            body.Append(Header(layout.Item1));
            body.AppendFormat("<h1 style='text-align:center'>{0}</h1>\n<p style='text-align:center'>科目：{1}　试卷编号：{2}</p>\n", Encode(biaoti), Encode(kemu), Encode(bianhao));
            if (!boolreg)
                body.Append("<p style='text-align:center;color:red'>本试卷由试用版软件生成</p>\n");

            StringBuilder answers = new StringBuilder();
            // number runs across sections, e.g. the first question of a second section that
            // follows five questions is 6.
            int number = 0;
            int section = 0;
            // 没有题型设置的题型排在后面，各成一节，分值未知，标题只写题型
            IEnumerable<TxSetting> unset = questions.Rows.Cast<DataRow>().Select(r => r["题目类型"].ToString()).Distinct()
                .Where(tx => !settingList.Any(s => s.Tx == tx)).Select(tx => new TxSetting { Tx = tx });
            // Configured types come first in list order, then the rest; a type with no questions
            // is skipped and uses no numeral.
            foreach (TxSetting setting in settingList.Concat(unset))
            {
                List<DataRow> rows = questions.Rows.Cast<DataRow>().Where(r => r["题目类型"].ToString() == setting.Tx).ToList();
                if (rows.Count == 0)
                    continue;
                // Unset entries are new objects, so Contains is false for them; e.g. Score 2.5
                // with 4 questions prints 每题2.5分，共10分.
                string heading = settingList.Contains(setting)
                    ? string.Format("<h3>{0}、{1}（每题{2}分，共{3}分）{4}</h3>\n", Numeral(section++), Encode(setting.Tx), setting.Score, setting.Score * rows.Count, Encode(setting.MiaoShu))
                    : string.Format("<h3>{0}、{1}</h3>\n", Numeral(section++), Encode(setting.Tx));
                body.Append(heading);
                if (style == "3")
                    answers.Append(heading);
                foreach (DataRow row in rows)
                {
                    number++;
                    string label = number + "．" + (showId ? "（ID:" + row["ID"] + "）" : "");
                    // Each question is followed by konghang empty paragraphs as writing space;
                    // negative counts are treated as zero.
                    string question = "<div>" + label + Images(row["题目"].ToString()) + "</div>\n" + string.Concat(Enumerable.Repeat("<p>&nbsp;</p>\n", Math.Max(setting.konghang, 0)));
                    // With style 2 the answer follows its own question and is labelled 答案：;
                    // otherwise it reuses the question's number label.
                    string answer = "<div>" + (style == "2" ? "答案：" : label) + Images(row["答案"].ToString()) + "</div>\n";
                    if (style == "0" || style == "2" || style == "3")
                        body.Append(question);
                    if (style == "1" || style == "2")
                        body.Append(answer);
                    if (style == "3")
                        answers.Append(answer);
                }
            }
            if (style == "3")
                body.Append("<br clear=all style='page-break-before:always'>\n<h2 style='text-align:center'>参考答案</h2>\n").Append(answers);

            string html = "<html xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:w=\"urn:schemas-microsoft-com:office:word\" xmlns=\"http://www.w3.org/TR/REC-html40\">\n"
                + "<head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><title>" + Encode(biaoti) + "</title>\n"
                + "<style>@page Section1 { size: " + layout.Item2 + "; mso-page-orientation: " + layout.Item3 + "; margin: 20mm; } @page { size: " + layout.Item2 + "; margin: 20mm; } div.Section1 { page: Section1; }</style></head>\n"
                + "<body><div class=\"Section1\">\n" + body + "</div></body></html>\n";
            // UTF8Encoding(true) writes a byte order mark ahead of the text; an existing file at
            // fileName is overwritten.
            File.WriteAllText(fileName, html, new UTF8Encoding(true));
        }

        private static string Numeral(int i)
        {
            // Index 0 gives 一 and 9 gives 十; index 10 gives "11", continuing the count in digits.
            return i < Numerals.Length ? Numerals[i] : (i + 1).ToString();
        }

        private static string Encode(string text)
        {
            // Escapes &, < and > for element text; & goes first so the entities added afterwards
            // aren't escaped twice. Null becomes empty.
            return (text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        /// <summary>卷头模板（程序旁 卷头 目录中）的正文</summary>
        private static string Header(string template)
        {
            string path = Path.Combine(Application.StartupPath, "卷头", template);
            if (!File.Exists(path))
                return "";
            // Keeps only the inner HTML of the body; a template without a body element adds
            // nothing.
            Match m = Regex.Match(File.ReadAllText(path, Encoding.UTF8), "<body[^>]*>(.*)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value + "\n" : "";
        }

        /// <summary>相对路径的图片到 MyProjectPublicVar.imagepath 下去找</summary>
        private static string Images(string html)
        {
            // Rewrites each img src. A value starting with a scheme such as http:, with a drive
            // letter such as C:, or with / is kept. Anything else, e.g. pics/a.png, gets
            // MyProjectPublicVar.imagepath prepended by plain string concatenation.
            return Regex.Replace(html, "(<img[^>]*?src=[\"'])([^\"']+)", m =>
            {
                string src = m.Groups[2].Value;
                return Regex.IsMatch(src, "^([a-zA-Z][a-zA-Z0-9+.-]*:|/)") ? m.Value : m.Groups[1].Value + MyProjectPublicVar.imagepath + src;
            }, RegexOptions.IgnoreCase);
        }
    }
}
