/*
 * Reads questions from the first sheet of an Excel workbook and passes them to
 * ImportTextFrm.Insert for the current subject. ReadSheet maps recognized header names to column
 * indexes, turns each data row into a column-to-text dictionary, and converts 题目 and 答案 to HTML.
 * ImportFile reports the outcome and returns the count, and ImportSelected uses that count to
 * decide whether the dialog closes with OK. Type, chapter, knowledge point and level come from the
 * sheet, not from choices in a dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataClass.Utils;
using NPOI.SS.UserModel;

namespace ObraRia
{
    /// <summary>导入EXCEL：第一张表的第一行为题库列名，其后每行一道题，导入当前科目</summary>
    public partial class ImportExcel : Form
    {
        public ImportExcel()
        {
            InitializeComponent();
        }

        /// <summary>读表：按第一行的列名取各列，题目为空的行略去；没有“题目”列时返回 null</summary>
        public static List<Dictionary<string, string>> ReadSheet(string file)
        {
            using (FileStream fs = File.OpenRead(file))
            {
                ISheet sheet = WorkbookFactory.Create(fs).GetSheetAt(0);
                DataFormatter format = new DataFormatter();
                IRow head = sheet.GetRow(sheet.FirstRowNum);
                Dictionary<string, int> columns = new Dictionary<string, int>();
                foreach (ICell cell in head == null ? new List<ICell>() : head.Cells)
                {
                    string name = format.FormatCellValue(cell).Trim();
                    // Only names listed in ImportTextFrm.Columns are kept, and a repeated header
                    // keeps its first column.
                    if (ImportTextFrm.Columns.Contains(name) && !columns.ContainsKey(name))
                    {
                        columns[name] = cell.ColumnIndex;
                    }
                }
                if (!columns.ContainsKey("题目"))
                {
                    return null;
                }
                List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    // A missing row gives empty strings for every column, so the 题目 check below
                    // skips it.
                    Dictionary<string, string> q = columns.ToDictionary(c => c.Key, c => row == null ? "" : format.FormatCellValue(row.GetCell(c.Value)).Trim());
                    if (q["题目"] == "")
                    {
                        continue;
                    }
                    // 题目和答案存为 HTML，单元格内每行一段
                    q["题目"] = ImportTextFrm.ToHtml(q["题目"].Split('\n'));
                    // 答案 is always set, as empty HTML when the sheet has no 答案 column.
                    q["答案"] = ImportTextFrm.ToHtml((q.ContainsKey("答案") ? q["答案"] : "").Split('\n'));
                    list.Add(q);
                }
                return list;
            }
        }

        /// <summary>导入表中的题目，返回导入的题数</summary>
        public int ImportFile(string file)
        {
            List<Dictionary<string, string>> list = ReadSheet(file);
            if (list == null)
            {
                DialogUtil.Tip("表格第一行没有“题目”列！");
                return 0;
            }
            if (list.Count == 0)
            {
                DialogUtil.Tip("表格中没有题目！");
                return 0;
            }
            ImportTextFrm.Insert(list);
            DialogUtil.Tip("成功导入" + list.Count + "道题目！");
            return list.Count;
        }

        private void ImportExcel_Load(object sender, EventArgs e)
        {
            if (!ImportTextFrm.HasKemu())
            {
                // Closes at once when no subject is selected, after HasKemu has shown its tip.
                Close();
            }
        }

        private void btn_open_Click(object sender, EventArgs e)
        {
            ImportTextFrm.ChooseFile(txt_file, "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx");
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // ImportFile is passed in as the import callback, and its return value decides the
            // dialog result.
            ImportTextFrm.ImportSelected(this, txt_file.Text, ImportFile);
        }
    }
}
