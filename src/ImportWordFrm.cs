/*
 * Reuses the text import dialog but reads lines from the paragraphs of a .docx file, so the same
 * 题目/答案 block rules apply.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.XWPF.UserModel;

namespace ObraRia
{
    /// <summary>导入Word：与导入TXT文本相同，题目从 .docx 文件的段落中读出</summary>
    public partial class ImportWordFrm : ImportTextFrm
    {
        public ImportWordFrm()
        {
            // The base constructor has already built the controls, so this only changes the title,
            // which ImportSelected also writes to the log.
            InitializeWord();
        }

        protected override string FileFilter
        {
            get { return "Word文档(*.docx)|*.docx"; }
        }

        /// <summary>每个段落一行，段内换行另起一行</summary>
        protected override IEnumerable<string> ReadLines(string file)
        {
            using (FileStream fs = File.OpenRead(file))
            {
                return new XWPFDocument(fs).Paragraphs.SelectMany(p => p.ParagraphText.Split('\n')).ToList();
            }
        }
    }
}
