/*
 * Drives the manual paper page Frm_Sg1 on a shown form. Each test picks tree nodes, selects
 * candidate rows and clicks the page's buttons, reaching private controls and the private
 * SavePaper method through reflection. The constructor resets the bank and seeds subject 数学 with
 * chapters 整数 and 分数, three 题型设置 rows and four questions whose IDs follow insert order, Q1 to Q4.
 * The tests then check the paper grid, the written document and the 试卷 and 试卷管理 rows, comparing
 * Dialogs' Seen list with the expected messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MyProject;
using Xunit;

namespace ObraRia.Tests
{
    public class ManualPaperTests : IDisposable
    {
        readonly Form host = new Form();
        readonly Frm_Sg1 sg = new Frm_Sg1 { Dock = DockStyle.Fill };

        public ManualPaperTests()
        {
            // The 标识 codes nest by length: two characters for a subject, four for a chapter and
            // six for a knowledge point. Add finds tree nodes such as '0A01' and '0A02' by these
            // codes.
            Bank.Reset();
            Bank.Exec("insert into 系统设置(标识,内容) values ('0A','数学'),('0A01','整数'),('0A0101','加法'),('0A02','分数'),('0B','语文')");
            Bank.Exec("insert into 题型设置(科目,题型,描述,空行) values ('0A','选择题','选一个',0),('0A','填空题','填空',0),('0B','默写题','默写',0)");
            // These rows set every count below. Q1 and Q3 are 选择题 under 整数, Q2 is the only 填空题,
            // and Q4 sits under 分数, so node 0A01 lists three rows and 0A02 lists one.
            Bank.Exec("insert into 题库(科目,章节,知识点,题目类型,难易程度,题目,答案) values ('数学','整数','加法','选择题','易','<p>Q1</p>','A1'),"
                + "('数学','整数','加法','填空题','中','<p>Q2</p>','A2'),('数学','整数','','选择题','难','<p>Q3</p>','A3'),('数学','分数','','选择题','易','<p>Q4</p>','A4')");
            MyProjectPublicVar.kemu = "数学";
            host.Controls.Add(sg);
            host.Show();
        }

        public void Dispose() => host.Dispose();

        /// <summary>
        /// Reads a page field by name through reflection, public or not. A wrong name makes
        /// GetField return null, so the call throws a NullReferenceException, and a wrong T fails
        /// the cast.
        /// </summary>
        T F<T>(string name) => (T)typeof(Frm_Sg1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(sg);

        /// <summary>Picks a tree node by 标识, selects the grid rows whose 题目 is given, and clicks 添加.</summary>
        void Add(string flag, params string[] questions)
        {
            var tree = F<TreeView>("treeView1");
            // Nodes.Find searches every level by node name, so a flag with no matching node throws
            // at [0].
            tree.SelectedNode = tree.Nodes.Find(flag, true)[0];
            var grid = F<DataGridView>("dataGridView1");
            grid.ClearSelection();
            // Each row's selection is set, not added to. The match is on plain text such as Q1
            // while the bank stores <p>Q1</p>, so the grid must show questions without their tags.
            foreach (DataGridViewRow r in grid.Rows)
                r.Selected = questions.Contains(r.Cells["题目"].Value.ToString());
            F<Button>("btn_Add").PerformClick();
        }

        [Fact]
        public void Manual_paper_writes_the_chosen_questions_the_file_and_one_register_row()
        {
            var grid = F<DataGridView>("dataGridView1");
            Add("0A01", "Q1", "Q2", "Q3");
            // Without filters, node 0A01 shows Q1, Q2 and Q3. Setting 选择题 and 难 must narrow this
            // to Q3, the only hard choice question.
            Assert.Equal(3, grid.Rows.Count);
            F<ComboBox>("cmbType").Text = "选择题";
            F<ComboBox>("cmb_Level").Text = "难";
            Assert.Equal(new[] { "Q3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["题目"].Value));
            F<ComboBox>("cmbType").Text = "任意类型";
            F<ComboBox>("cmb_Level").Text = "任意难度";
            // Q1 is already on the paper, so adding it again must not add a row. The paper then
            // holds four rows, row 3 is Q4, and deleting row 3 leaves the three expected below; a
            // fifth row would have left four.
            Add("0A01", "Q1");
            Add("0A02", "Q4");
            // Once the paper holds questions, the subject list is locked.
            Assert.False(F<ComboBox>("cmb_kemu").Enabled);
            var paper = F<DataGridView>("dataGridView2");
            paper.ClearSelection();
            paper.Rows[3].Selected = true;
            F<Button>("but_del").PerformClick();
            Assert.Equal(new[] { "Q2", "Q1", "Q3" }, paper.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["题目"].Value));

            F<TextBox>("txt_biaoti").Text = "期中";
            F<ComboBox>("cmb_banshi").Text = "A4竖版";
            F<ComboBox>("cmb_style").SelectedIndex = 0;
            // The first score control is set to 3. The checks below show that it belongs to 选择题,
            // while 填空题 keeps 2.
            F<GroupBox>("group_score").Controls.Cast<Control_Score>().First().Numeric.Value = 3;
            string file = Path.Combine(Bank.Dir, "manual.doc");
            MethodInfo save = typeof(Frm_Sg1).GetMethod("SavePaper", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var d = new Dialogs())
            {
                // SavePaper runs twice on the same file and no dialog appears. The single 试卷管理 row
                // and the three 试卷 rows checked below show that the second save does not register
                // the paper again.
                save.Invoke(sg, new object[] { file });
                save.Invoke(sg, new object[] { file });
                Assert.Empty(d.Seen);
            }

            string bianhao = F<TextBox>("txt_No").Text;
            // 备注 holds question IDs in paper order, so Q2, Q1 and Q3 read back as 2, 1 and 3.
            Assert.Equal(new[] { "2", "1", "3" }, new DataClass.MyModule().getDataTable("select 备注 from 试卷 where 试卷编号=@0 order by ID", bianhao).Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            string html = WebUtility.HtmlDecode(File.ReadAllText(file));
            // Each section total is score times count: 3 × 2 choice questions = 6 and 2 × 1
            // fill-in question = 2.
            Assert.Contains("选择题（每题3分，共6分）", html);
            Assert.Contains("填空题（每题2分，共2分）", html);
            Assert.DoesNotContain("Q4", html);
            Assert.Equal(1L, Bank.Count("select count(*) from 试卷管理"));
            // The register row's 备注 records each type with its score, joined by ':'.
            Assert.Equal(1L, Bank.Count("select count(*) from 试卷管理 where 试卷编号=@0 and 科目='数学' and 生成方式='手工生成' and 备注='选择题,3:填空题,2' and 题库类型='自建题库' and 标题='期中'", bianhao));
        }

        [Fact]
        public void A_random_page_open_beside_the_manual_page_takes_another_paper_number()
        {
            Bank.Exec("create table 用户管理 (ID INTEGER PRIMARY KEY, 姓名 text)");   // made by Main_Load
            var ran = new RanFrm();
            using (var form = new Form { Controls = { ran } })
            {
                form.Show();
                // Both pages take a paper number when shown. The two numbers must differ while the
                // manual page's paper is still unsaved.
                Assert.NotEqual(F<TextBox>("txt_No").Text, ((TextBox)typeof(RanFrm).GetField("txt_No", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ran)).Text);
            }
        }

        [Fact]
        public void A_type_without_a_setting_gets_its_own_section_after_the_set_types()
        {
            // Q5's type 任意类型 has no 题型设置 row. Q5 gets ID 5, after the four constructor rows.
            Bank.Exec("insert into 题库(科目,章节,知识点,题目类型,难易程度,题目,答案) values ('数学','整数','加法','任意类型','易','<p>Q5</p>','A5')");
            Add("0A01", "Q5", "Q1");
            // Style index 3 lays out the questions and then the answers, each item numbered and
            // prefixed with its ID.
            F<ComboBox>("cmb_style").SelectedIndex = 3;
            string file = Path.Combine(Bank.Dir, "unset.doc");
            using (new Dialogs())
                typeof(Frm_Sg1).GetMethod("SavePaper", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sg, new object[] { file });
            // Tags are stripped after HTML decoding. The pattern keeps section headings (with
            // their score part when present) and numbered items. The unset type's heading 二、任意类型
            // therefore has no score and follows 选择题 in both halves.
            string text = Regex.Replace(WebUtility.HtmlDecode(File.ReadAllText(file)), "<[^>]*>", "");
            Assert.Equal("一、选择题（每题2分，共2分）|1．（ID:1）Q1|二、任意类型|2．（ID:5）Q5|一、选择题（每题2分，共2分）|1．（ID:1）A1|二、任意类型|2．（ID:5）A5",
                string.Join("|", Regex.Matches(text, "[一二]、[^（\\n]*(（.*?分）)?|\\d．\\S*").Cast<Match>().Select(m => m.Value)));
        }

        [Fact]
        public void Born_is_refused_without_questions_and_stops_when_the_trial_prompt_is_cancelled()
        {
            // Across both clicks three dialogs appear, and the first click ends on 请添加题目. Because
            // the paper-number checks below find no 试卷 or 试卷管理 row, cancelling stops Born before
            // anything is written.
            using (var d = new Dialogs(DialogResult.No, DialogResult.OK, DialogResult.Cancel))
            {
                F<Button>("btn_Born").PerformClick();
                Assert.Equal("请添加题目", d.Seen.Last());
                Add("0A01", "Q1");
                F<Button>("btn_Born").PerformClick();
                Assert.Equal(3, d.Seen.Count);
            }
            Assert.Equal(0L, Bank.Count("select count(*) from 试卷"));
            Assert.Equal(0L, Bank.Count("select count(*) from 试卷管理"));
        }
    }
}
