/*
 * Drives the paper register page guanli on a shown form. After the seed rows, ini loads the paper
 * list for kemu 数学. The tests read its grid through reflection, export one paper to a document and
 * delete papers through its buttons, then check the bank rows and the messages Dialogs collects.
 */
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MyProject;
using Xunit;

namespace ObraRia.Tests
{
    public class RegisterTests
    {
        readonly Form host = new Form();
        readonly guanli page = new guanli { Dock = DockStyle.Fill };

        /// <summary>Subject 数学 (0A) with one type; paper 001 holds questions 1 and 2, paper 002 question 3; a paper of 语文 too.</summary>
        public RegisterTests()
        {
            Bank.Reset();
            Bank.Exec("insert into 系统设置(标识,内容) values ('0A','数学'),('0B','语文')");
            Bank.Exec("insert into 题型设置(科目,题型,描述,空行) values ('0A','选择题','请选出正确答案',1),('0B','选择题','语文描述',0)");
            Bank.Exec("insert into 题库(科目,题目类型,题目,答案) values ('数学','选择题','<p>一加一</p>','<p>二</p>'),('数学','选择题','<p>二加二</p>','<p>四</p>'),('数学','选择题','<p>三加三</p>','<p>六</p>')");
            // 试卷.备注 holds question IDs. Paper 001 holds questions 1 and 2, while 002 and 003 share
            // question 3, so deleting 001 must leave question 3's rows alone.
            Bank.Exec("insert into 试卷(试卷编号,备注) values ('001','1'),('001','2'),('002','3'),('003','3')");
            // The register row's 备注 gives type and score, so 001's 2.5 per question yields a total
            // of 5 for its two questions.
            Bank.Exec("insert into 试卷管理(试卷编号,科目,备注,版式,标题) values ('001','数学','选择题,2.5','A4竖版','期中卷'),('002','数学','选择题,3','A4竖版','期末卷'),('003','语文','选择题,1','A4竖版','语文卷')");
            MyProjectPublicVar.kemu = "数学";
            host.Controls.Add(page);
            host.Show();
            page.ini();
        }

        DataGridView Grid => (DataGridView)typeof(guanli).GetField("dataGridView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);

        void Click(string button) => ((Button)typeof(guanli).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).PerformClick();

        [Fact]
        public void Export_writes_the_papers_own_questions_and_scores()
        {
            // Only 数学 papers are listed, 002 before 001. Paper 003 of 语文 is left out, as the
            // single row remaining after the delete confirms.
            Assert.Equal(new[] { "002", "001" }, new[] { Grid.Rows[0].Cells["试卷编号"].Value, Grid.Rows[1].Cells["试卷编号"].Value });
            string file = Path.Combine(Bank.Dir, "export-test.doc");
            // Row 1 is paper 001. The export takes the description from the 0A row of 题型设置, not
            // the 0B row, and writes the answers as stored.
            page.Export(((DataRowView)Grid.Rows[1].DataBoundItem).Row, "3", file, false);
            string html = System.Net.WebUtility.HtmlDecode(File.ReadAllText(file));
            Assert.Contains("期中卷", html);
            Assert.Contains("选择题（每题2.5分，共5分）请选出正确答案", html);
            Assert.Contains("一加一", html);
            Assert.Contains("二加二", html);
            Assert.Contains("<p>四</p>", html);
            Assert.DoesNotContain("三加三", html);
            host.Dispose();
        }

        [Fact]
        public void Delete_asks_then_removes_the_row_and_its_questions_only()
        {
            Grid.CurrentCell = Grid.Rows[1].Cells[0];
            using (var d = new Dialogs(DialogResult.No, DialogResult.Yes))
            {
                // The first confirmation is answered No and nothing is removed. The second is
                // answered Yes and removes 001's register row and both of its 试卷 rows, leaving the
                // two rows of 002 and 003.
                Click("btn_del");
                Assert.Equal(3L, Bank.Count("select count(*) from 试卷管理"));
                Click("btn_del");
                Assert.Equal(new[] { "您确定要删除试卷001吗？", "您确定要删除试卷001吗？" }, d.Seen);
            }
            Assert.Equal(0L, Bank.Count("select count(*) from 试卷管理 where 试卷编号='001'"));
            Assert.Equal(0L, Bank.Count("select count(*) from 试卷 where 试卷编号='001'"));
            Assert.Equal(2L, Bank.Count("select count(*) from 试卷"));
            Assert.Equal(1, Grid.Rows.Count);

            MyProjectPublicVar.kemu = "物理";
            // Under 物理 the list is empty, so both export and delete report that no paper is
            // selected.
            page.ini();
            using (var d = new Dialogs())
            {
                Click("btn_export");
                Click("btn_del");
                Assert.Equal(new[] { "您没有选中任何试卷!", "您没有选中任何试卷!" }, d.Seen);
            }
            host.Dispose();
        }
    }
}
