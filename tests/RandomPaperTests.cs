/*
 * Drives the random paper page RanFrm against a bank seeded from the system bank's sample rows,
 * plus two users in 用户管理 and their wrong questions in 错题汇总. The helpers reach private fields and
 * handlers by reflection. Open shows the page on a form and picks a bank, Add fills one row of
 * conditions and clicks 添加 while returning the messages seen, and N counts paper rows joined to 题库
 * through 试卷.备注 = 题库.ID. The tests cover drawing from the own, system and wrong-question banks,
 * row merging and removal, DealAsposeWord.Make output and BornSqlstr's SQL.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataClass;
using DataClass.DealAsposeWord;
using MyProject;
using Mono.Data.Sqlite;
using Xunit;

namespace ObraRia.Tests
{
    public class RandomPaperTests
    {
        public RandomPaperTests()
        {
            Bank.Reset();
            // The system bank's samples, and two users with wrong questions.
            using (var c = new SqliteConnection("Data Source=" + Path.Combine(Bank.Dir, "info.exe")))
            {
                // The samples are copied into info.exe through an attached systembank.db, so the
                // question IDs and flags the tests expect come from that file's rows. User 1 has
                // wrong question 1; user 2 has questions 3, 4 and 9.
                c.Open();
                new SqliteCommand("attach '" + Path.Combine(Bank.Dir, "systembank.db") + "' as s; insert into 系统设置 select * from s.系统设置; insert into 题型设置 select * from s.题型设置; insert into 题库 select * from s.题库;" +
                    "create table 用户管理 (ID INTEGER PRIMARY KEY, 姓名 text); insert into 用户管理(姓名) values ('张三'),('李四');" +
                    "create table 错题汇总 (ID INTEGER PRIMARY KEY, 用户ID int, 题目ID int); insert into 错题汇总(用户ID,题目ID) values (1,1),(2,3),(2,4),(2,9)", c).ExecuteNonQuery();
            }
        }

        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);
        // How many of the page's paper questions match the condition.
        static long N(RanFrm page, string where) => Bank.Count("select count(*) from 试卷 a inner join 题库 b on a.备注=b.ID where a.试卷编号=@0 and " + where, F<TextBox>(page, "txt_No").Text);

        // The page on a shown form, as Main holds it.
        static RanFrm Open(string bank)
        {
            var page = new RanFrm();
            new Form { Controls = { page } }.Show();
            F<ComboBox>(page, "comboBox1").Text = bank;
            return page;
        }

        // Picks a node, type, level and count, clicks 添加; gives the messages shown.
        static List<string> Add(RanFrm page, string flag, string type, string level, int count, DialogResult answer = DialogResult.OK)
        {
            var tree = F<TreeView>(page, "treeView1");
            tree.SelectedNode = tree.Nodes.Find(flag, true)[0];
            F<ComboBox>(page, "cmbType").Text = type;
            F<ComboBox>(page, "cmb_Level").Text = level;
            F<NumericUpDown>(page, "num_geshu").Value = count;
            using (var d = new Dialogs(answer))
            {
                // btnAdd_Click is called directly, with a null sender and null arguments.
                Call(page, "btnAdd_Click", null, null);
                return d.Seen;
            }
        }

        [Fact]
        public void Own_bank_draws_each_rows_count_of_matching_questions_and_registers_the_paper_once()
        {
            var page = Open("自建题库");
            // The first row asks for two questions of any type and level from point 0A0102, the
            // second for one 中 选择题 from the whole subject 0A. Neither shows a message, so the bank
            // holds enough of each.
            Assert.Empty(Add(page, "0A0102", "任意类型", "任意难度", 2).Concat(Add(page, "0A", "选择题", "中", 1)));
            F<TextBox>(page, "txt_biaoti").Text = "期中考试";
            F<ComboBox>(page, "cmb_banshi").SelectedIndex = 1;
            F<ComboBox>(page, "cmb_style").SelectedIndex = 2;
            string file = Path.GetFullPath("数学试卷.doc");
            using (var d = new Dialogs())
            {
                // Goes on with the trial; saves under the offered name here (the dialog opens in the last folder used).
                d.Handler = f =>
                {
                    var name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text == "数学试卷.doc");
                    // Every dialog except the save dialog is answered No. The save dialog gets the
                    // full path and its Save button is clicked.
                    if (name == null) { f.DialogResult = DialogResult.No; return; }
                    name.Text = file;
                    f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                };
                // MakePaer runs twice with the file deleted in between, and the four dialogs
                // counted are two per run. The paper still holds three questions, not six, and has
                // one register row, so the second run neither adds questions nor registers the
                // paper again.
                Call(page, "MakePaer");
                File.Delete(file);
                Call(page, "MakePaer");
                Assert.Equal(4, d.Seen.Count);
            }
            Assert.Equal(3L, N(page, "1=1"));
            // Of the three questions, two come from IDs 4 to 6 and one from ID 2 or 7.
            Assert.Equal(2L, N(page, "b.ID in (4,5,6)"));
            Assert.Equal(1L, N(page, "b.ID in (2,7)"));
            // 备注 lists both types, each with score 2.
            Assert.Equal(1L, Bank.Count("select count(*) from 试卷管理 where 试卷编号=@0 and 备注='选择题,2:填空题,2'", F<TextBox>(page, "txt_No").Text));
            File.Delete(file);
        }

        [Fact]
        public void System_bank_copies_the_drawn_questions_into_the_own_bank()
        {
            var page = Open("系统自带题库");
            Add(page, "0A02", "任意类型", "任意难度", 1);
            Add(page, "0A0101", "选择题", "任意难度", 2);
            // N finds all three questions among 数学 rows of 题库: two 加法 choice questions from 0A0101
            // and one from chapter 分数 under 0A02.
            Call(page, "Born");
            Assert.Equal(3L, N(page, "科目='数学'"));
            Assert.Equal(2L, N(page, "知识点='加法' and 题目类型='选择题'"));
            Assert.Equal(1L, N(page, "章节='分数'"));
        }

        [Fact]
        public void Wrong_question_bank_draws_only_the_chosen_users_questions()
        {
            var page = Open("错题库");
            // Exactly one question is drawn, and it is one of the second user's wrong questions,
            // ID 3 or 4.
            F<ComboBox>(page, "cmb_name").SelectedIndex = 1;
            Add(page, "0A", "任意类型", "任意难度", 1);
            Call(page, "Born");
            Assert.Equal(1L, N(page, "b.ID in (3,4)"));
            Bank.Exec("delete from 用户管理");
            page = Open("错题库");   // no user to draw for
            // With 用户管理 empty, the add is refused with one message.
            Assert.Equal(new[] { "您选中的题目不存在！请重新选择！" }, Add(page, "0A", "任意类型", "任意难度", 1));
        }

        [Fact]
        public void Equal_rows_merge_a_short_bank_lowers_the_count_a_row_without_chapter_removes_and_a_bank_switch_empties_the_list()
        {
            var page = Open("自建题库");
            // Asking for five 填空题 from 0A0101 gives one message saying only 1 matches. Answering
            // Yes keeps the row with its count lowered to 1, as the list below shows.
            Assert.Contains("题库中满足条件的题目只有1条", Add(page, "0A0101", "填空题", "任意难度", 5, DialogResult.Yes).Single());
            Add(page, "0A", "选择题", "易", 1);
            // The same conditions added twice merge into one row of count 2, so setList holds [1,
            // 2] rather than three rows.
            Add(page, "0A", "选择题", "易", 1);
            var list = F<List<试卷题型设置>>(page, "setList");
            Assert.Equal(new[] { 1, 2 }, list.Select(s => s.个数));
            var grid = F<DataGridView>(page, "dataGridView1");
            // Row 1 is the subject-level row without a chapter. Removing it shows no message and
            // leaves only the 加法 row.
            grid.CurrentCell = grid[1, 1];
            using (var d = new Dialogs())
            {
                Call(page, "button2_Click", null, null);
                Assert.Empty(d.Seen);
            }
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("加法", Assert.Single(list).知识点);
            // Switching the bank clears the rows and unlocks the subject list.
            F<ComboBox>(page, "comboBox1").Text = "错题库";
            Assert.Equal(0, grid.Rows.Count);
            Assert.True(F<ComboBox>(page, "cmb_kemu").Enabled);
        }

        [Fact]
        public void Make_writes_the_four_styles_and_the_id_switch()
        {
            // Paper P1 lists questions 3, 1 and 4 in that order. Each question becomes Q plus its
            // ID and an img tag with a relative source; each answer becomes A plus its ID.
            Bank.Exec("insert into 试卷(试卷编号,备注) values ('P1',3),('P1',1),('P1',4)");
            Bank.Exec("update 题库 set 题目='Q'||ID||'<img src=\"'||ID||'.png\">', 答案='A'||ID");
            // imagepath prefixes relative image sources, so 4.png comes out under that address in
            // the checks below.
            MyProjectPublicVar.imagepath = "http://127.0.0.1/pics/";
            // The sections come out as 填空题 first, with 2 blank lines per question and a
            // description, then 选择题 with 1 blank line and no description.
            var settings = new List<TxSetting> { new TxSetting { Tx = "填空题", Score = 2, MiaoShu = "填空", konghang = 2 }, new TxSetting { Tx = "选择题", Score = 3, konghang = 1 } };
            string file = Path.GetFullPath("make.doc");
            string Make(string style, bool showId)
            {
                DealAsposeWord.Make(false, settings, style, "P1", "A3横版", "期末", "数学", file, showId);
                return File.ReadAllText(file);
            }
            // Order reduces the HTML to a trace: each <h3> becomes '|', and Q or A followed by ID
            // 1, 3 or 4, and "ID:" with the one character after it, are kept in document order.
            string Order(string html) => string.Concat(Regex.Matches(html, "[QA][134]|<h3>|ID:.").Cast<Match>().Select(m => m.Value == "<h3>" ? "|" : m.Value));

            string q = Make("0", false);
            // Style 0 gives questions only: Q3 alone in the first section, then Q1 and Q4 in the
            // second, in paper order.
            Assert.Equal("|Q3|Q1Q4", Order(q));
            Assert.All(new[] { "学校：", "试用版", "一、填空题（每题2分，共2分）填空", "二、选择题（每题3分，共6分）", "src=\"http://127.0.0.1/pics/4.png\"" }, s => Assert.Contains(s, q));
            // The four blank paragraphs are 2 after the single 填空题 plus 1 after each of the two
            // 选择题.
            Assert.Equal(2 + 1 + 1, Regex.Matches(q, "<p>&nbsp;</p>").Count);
            // Style 1 gives answers only, style 2 puts each answer after its question, and style 3
            // with showId gives both halves under their own headings, each item prefixed by its
            // ID. A3横版 makes the page landscape.
            Assert.Equal("|A3|A1A4", Order(Make("1", false)));
            Assert.Equal("|Q3A3|Q1A1Q4A4", Order(Make("2", false)));
            string all = Make("3", true);
            Assert.Equal("|ID:3Q3|ID:1Q1ID:4Q4|ID:3A3|ID:1A1ID:4A4", Order(all));
            Assert.Contains("landscape", all);
        }

        [Fact]
        public void BornSqlstr_adds_only_the_set_conditions_with_quotes_doubled()
        {
            var rows = new List<试卷题型设置>
            {
                new 试卷题型设置 { 科目 = "O'S", 题型 = "任意类型", 难易程度 = "任意难度", 章节 = "", 个数 = 2 },
                new 试卷题型设置 { 科目 = "数学", 题型 = "选择题", 难易程度 = "易", 章节 = "整'数", 知识点 = "加法", 个数 = 3 },
            };
            // Each row fills the format with count, subject and extra conditions. 任意类型, 任意难度 and
            // an empty chapter add nothing, while set values add type, chapter, point and level in
            // that order. Single quotes are doubled, so O'S becomes O''S.
            Assert.Equal(new[] { "2|O''S|", "3|数学| and 题目类型='选择题' and 章节='整''数' and 知识点='加法' and 难易程度='易'" }, BornTiltle.BornSqlstr("{0}|{1}|{2}", rows));
        }
    }
}
