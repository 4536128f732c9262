/*
 * These xUnit tests drive the text, Word and Excel import forms and the repeat finder against a
 * freshly reset bank. The constructor seeds subjects with chapter and point codes and one question
 * type for 0A, then selects 数学. Dialogs records the messages and form titles raised while it is in
 * scope, in Seen. Each test then checks the stored 题库 columns as strings.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyProject;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using Xunit;

namespace ObraRia.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// There are three question blocks. The first line comes before any 题目 and is skipped. Both
        /// "题目：" and "题目:" start a block. The answer of the third block continues on the line after
        /// "答案：".
        /// </summary>
        static readonly string[] Lines = { "说明：这行在第一题之前", "题目：1+1=?", "A. 2  B. 3", "答案：A", "", "题目:x<y 时", "答案：成立", "题目：中国的首都？", "答案：", "北京" };

        public ImportTests()
        {
            Bank.Reset();
            // Codes nest by length: two characters for a subject, four for a chapter, six for a
            // knowledge point. So 0A0101 is point 集合 under chapter 第一章 under 数学.
            foreach (var s in new[] { "0A,数学", "0A01,第一章", "0A0101,集合", "0B,语文" })
                Bank.Exec("insert into 系统设置(标识,内容) values (@0,@1)", s.Split(','));
            Bank.Exec("insert into 题型设置(科目,题型) values ('0A','选择题')");
            // dtable holds only the subject rows (数学, 语文), and selectindex 0 picks 数学.
            MyProjectPublicVar.dtable = new DataClass.MyModule().getDataTable("select * from 系统设置 where len(标识)=2 order by id");
            MyProjectPublicVar.kemu = "数学";
            MyProjectPublicVar.selectindex = 0;
        }

        /// <summary>
        /// Each extension reuses one path, overwritten by every test that writes it.
        /// </summary>
        static string TempFile(string ext) => Path.Combine(Path.GetTempPath(), "import-test." + ext);

        /// <summary>
        /// Column order fixes the indexes the asserts use: 5 is 题目, 6 is 答案, 7 is 序号.
        /// </summary>
        static List<string[]> Rows() => new DataClass.MyModule().getDataTable("select 科目,章节,知识点,题目类型,难易程度,题目,答案,序号 from 题库 order by id")
            .Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v.ToString()).ToArray()).ToList();

        /// <summary>Opens the dialog, picks level 中 and the tree node, then presses 导入 on the file.</summary>
        static DialogResult Import(ImportTextFrm frm, string file, string node, List<string> seen)
        {
            using (var d = new Dialogs())
            {
                frm.Show();
                frm.cmb_level.SelectedItem = "中";
                frm.treeView1.SelectedNode = frm.treeView1.Nodes.Find(node, true).FirstOrDefault();
                frm.txt_file.Text = file;
                frm.btn_ok.PerformClick();
                seen?.AddRange(d.Seen);
                DialogResult result = frm.DialogResult;
                frm.Dispose();
                return result;
            }
        }

        [Fact]
        public void Text_import_reads_blocks_under_the_chosen_type_point_and_level()
        {
            File.WriteAllLines(TempFile("txt"), Lines);
            var seen = new List<string>();
            Assert.Equal(DialogResult.OK, Import(new ImportTextFrm(), TempFile("txt"), "0A0101", seen));
            Assert.Equal(new[] { "成功导入3道题目！" }, seen);
            var rows = Rows();
            // Each source line of a block becomes its own <p>. 序号 is the block's position in the
            // file, 0 for the first; 选择题 is the only seeded type.
            Assert.Equal(new[] { "数学", "第一章", "集合", "选择题", "中", "<p>1+1=?</p><p>A. 2  B. 3</p>", "<p>A</p>", "0" }, rows[0]);
            // The "<" in the question text is stored HTML-escaped.
            Assert.Equal("<p>x&lt;y 时</p>", rows[1][5]);
            Assert.Equal("<p>北京</p>", rows[2][6]);
            Assert.Equal("2", rows[2][7]);
        }

        [Fact]
        public void A_file_without_questions_imports_nothing_and_no_subject_is_refused()
        {
            File.WriteAllLines(TempFile("txt"), new[] { "答案：A", "只有文字" });
            var seen = new List<string>();
            // With no 题目 line, nothing is stored and the form does not close with OK.
            Assert.NotEqual(DialogResult.OK, Import(new ImportTextFrm(), TempFile("txt"), "0A01", seen));
            Assert.Equal(new[] { "文件中没有题目！" }, seen);
            Assert.Empty(Rows());

            // With no subject chosen, each form shows a message and closes itself, so Seen holds
            // each title followed by its message.
            MyProjectPublicVar.kemu = null;
            using (var d = new Dialogs())
            {
                // Only the message box is answered: the dialogs close themselves.
                d.Handler = f => { if (f.Text == "提示") f.DialogResult = DialogResult.OK; };
                new ImportWordFrm().ShowDialog();
                new FormRepeatTitle().ShowDialog();
                Assert.Equal(new[] { "导入Word", "请先在主窗口选择科目！", "题目查重", "请先在主窗口选择科目！" }, d.Seen);
            }
        }

        [Fact]
        public void Word_import_reads_the_paragraphs_of_a_docx()
        {
            var doc = new XWPFDocument();
            foreach (string line in Lines)
                doc.CreateParagraph().CreateRun().SetText(line);
            using (var fs = File.Create(TempFile("docx")))
                doc.Write(fs);
            // Node 0A01 is a chapter, so 知识点 stays empty.
            Assert.Equal(DialogResult.OK, Import(new ImportWordFrm(), TempFile("docx"), "0A01", null));
            var rows = Rows();
            Assert.Equal(3, rows.Count);
            Assert.Equal(new[] { "数学", "第一章", "", "选择题", "中", "<p>1+1=?</p><p>A. 2  B. 3</p>", "<p>A</p>", "0" }, rows[0]);
        }

        static void WriteSheet(params string[][] cells)
        {
            var wb = new XSSFWorkbook();
            var sheet = wb.CreateSheet("题目");
            for (int i = 0; i < cells.Length; i++)
            {
                var row = sheet.CreateRow(i);
                for (int j = 0; j < cells[i].Length; j++)
                    row.CreateCell(j).SetCellValue(cells[i][j]);
            }
            using (var fs = File.Create(TempFile("xlsx")))
                wb.Write(fs);
        }

        [Fact]
        public void Excel_import_takes_the_named_columns_and_marks_empty_ones_unclassified()
        {
            // Of the four data rows, the one with no question is skipped, so three are stored. The
            // newline in a cell splits into two <p>. Without a type column the type is 任意类型; an
            // empty chapter or difficulty becomes 任意章节 or 任意难度.
            WriteSheet(new[] { "答案", "题目", "章节", "难易程度" },
                new[] { "A", "1+1=?\nA. 2", "第一章", "难" }, new[] { "", "" }, new[] { "B", "2+2=?", "", "" }, new[] { "", "3+3=?" });
            using (var d = new Dialogs())
            {
                var frm = new ImportExcel { txt_file = { Text = TempFile("xlsx") } };
                frm.Show();
                frm.btn_ok.PerformClick();
                Assert.Equal(new[] { "成功导入3道题目！" }, d.Seen);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                frm.Dispose();
            }
            var rows = Rows();
            Assert.Equal(3, rows.Count);
            Assert.Equal(new[] { "数学", "第一章", "", "任意类型", "难", "<p>1+1=?</p><p>A. 2</p>", "<p>A</p>", "0" }, rows[0]);
            Assert.Equal(new[] { "任意章节", "任意难度" }, new[] { rows[1][1], rows[1][4] });

            // A header row without 题目 gives 0 and a message, and the three earlier rows are
            // unchanged.
            WriteSheet(new[] { "问题", "答案" }, new[] { "1+1=?", "2" });
            using (var d = new Dialogs())
            {
                Assert.Equal(0, new ImportExcel().ImportFile(TempFile("xlsx")));
                Assert.Equal(new[] { "表格第一行没有“题目”列！" }, d.Seen);
            }
            Assert.Equal(3, Rows().Count);
        }

        [Fact]
        public void Repeats_of_a_file_imported_twice_are_found_and_deleted()
        {
            File.WriteAllLines(TempFile("txt"), Lines);
            Import(new ImportTextFrm(), TempFile("txt"), "0A01", null);
            Import(new ImportTextFrm(), TempFile("txt"), "0A0101", null);
            // IDs 1–3 and 4–6 are the two imports. ID 7 repeats question 1 under 语文, and ID 8
            // repeats question 3 wrapped in <div>.
            Bank.Exec("insert into 题库(科目,题目) values ('语文','<p>1+1=?</p><p>A. 2  B. 3</p>')");
            Bank.Exec("insert into 题库(科目,题目) values ('数学','<div>中国的首都？</div>')");
            var repeats = FormRepeatTitle.FindRepeats("数学");
            // Repeats are grouped by question text. ID 7 is left out because its subject differs,
            // and ID 8 joins 3 and 6 once tags are ignored.
            Assert.Equal(new[] { 1, 4, 2, 5, 3, 6, 8 }, repeats.Rows.Cast<DataRow>().Select(r => int.Parse(r["ID"].ToString())));
            // The shown text has its tags removed and runs of whitespace collapsed to one space.
            Assert.Equal("1+1=? A. 2 B. 3", repeats.Rows[0]["题目"]);

            using (var d = new Dialogs(DialogResult.Yes))
            {
                var frm = new FormRepeatTitle();
                frm.Show();
                frm.dataGridView1.ClearSelection();
                // Grid rows 1, 3, 5 and 6 are IDs 4, 5, 6 and 8. Deleting them leaves every group
                // with one member, so the grid empties and IDs 1, 2, 3 and 7 remain.
                foreach (int i in new[] { 1, 3, 5, 6 })
                    frm.dataGridView1.Rows[i].Selected = true;
                frm.btn_del.PerformClick();
                Assert.Equal("确定删除所选的4道题目吗？", d.Seen.Single());
                Assert.Equal(0, frm.dataGridView1.Rows.Count);
                frm.Dispose();
            }
            Assert.Equal(new[] { 1L, 2, 3, 7 }, new DataClass.MyModule().getDataTable("select ID from 题库 order by ID").Rows.Cast<DataRow>().Select(r => (long)r[0]));
        }
    }
}
