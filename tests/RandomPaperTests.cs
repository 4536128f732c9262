using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataClass;
using DataClass.DealAsposeWord;
using MyProject;
using Xunit;

namespace ObraRia.Tests
{
    public class RandomPaperTests
    {
        public RandomPaperTests()
        {
            Bank.Reset();
            Bank.Exec("insert into 系统设置(标识,内容) values ('0A','数学'),('0A01','整数'),('0A0101','加法'),('0A02','分数'),('0B','语文')");
            Bank.Exec("insert into 题型设置(科目,题型,描述,空行) values ('0A','选择题','选出正确答案',1),('0A','填空题','填在横线上',2)");
            Bank.Exec("insert into 题库(科目,章节,知识点,题目类型,难易程度,题目,答案) values " +
                "('数学','整数','加法','选择题','易','Q1','A1'),('数学','整数','加法','选择题','中','Q2','A2'),('数学','整数','加法','填空题','易','Q3','A3')," +
                "('数学','整数','','选择题','易','Q4','A4'),('数学','分数','','选择题','中','Q5','A5'),('数学','分数','','填空题','难','Q6','A6')," +
                "('数学','分数','','填空题','易','Q7','A7'),('语文','古诗','','选择题','易','Q8','A8')");
            Bank.Exec("create table 用户管理 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 姓名 varchar(255), 学号 varchar(255), 身份证号 varchar(255))");
            Bank.Exec("create table 错题汇总 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 用户ID int, 题目ID int)");
            Bank.Exec("insert into 用户管理(姓名) values ('张三'),('李四')");
            Bank.Exec("insert into 错题汇总(用户ID,题目ID) values (1,1),(1,2),(1,6),(2,3),(2,4)");
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>The page on a shown form, as Main holds it, with the bank picked.</summary>
        static RanFrm Open(string bank)
        {
            var host = new Form();
            var page = new RanFrm { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();
            F<ComboBox>(page, "comboBox1").Text = bank;
            return page;
        }

        /// <summary>Picks a tree node by 标识, a type, a level and a count, then clicks 添加; gives the messages it showed.</summary>
        static List<string> Add(RanFrm page, string flag, string type, string level, int count, DialogResult answer = DialogResult.OK)
        {
            var tree = F<TreeView>(page, "treeView1");
            tree.SelectedNode = tree.Nodes.Find(flag, true)[0];
            F<ComboBox>(page, "cmbType").Text = type;
            F<ComboBox>(page, "cmb_Level").Text = level;
            F<NumericUpDown>(page, "num_geshu").Value = count;
            using (var d = new Dialogs(answer))
            {
                Call(page, "btnAdd_Click", null, null);
                return d.Seen;
            }
        }

        /// <summary>The drawn questions of the page's paper, from the local 题库.</summary>
        static List<DataRow> Drawn(RanFrm page) => new MyModule().getDataTable("select b.* from 试卷 a inner join 题库 b on a.备注=b.ID where a.试卷编号=@0", F<TextBox>(page, "txt_No").Text).Rows.Cast<DataRow>().ToList();

        static int Count(List<DataRow> rows, string column, params string[] values) => rows.Count(r => values.Contains(r[column].ToString()));

        [Fact]
        public void Own_bank_draws_each_rows_count_of_matching_questions_and_registers_the_paper_once()
        {
            var page = Open("自建题库");
            Assert.Empty(Add(page, "0A02", "任意类型", "任意难度", 2).Concat(Add(page, "0A", "选择题", "易", 1)));
            Assert.Equal(2, F<List<试卷题型设置>>(page, "setList").Count);
            F<TextBox>(page, "txt_biaoti").Text = "期中考试";
            F<ComboBox>(page, "cmb_banshi").SelectedIndex = 1;
            F<ComboBox>(page, "cmb_style").SelectedIndex = 2;
            string file = Path.GetFullPath("数学试卷.doc");
            using (var d = new Dialogs())
            {
                // The trial prompt goes on with the trial (2); the save dialog keeps its file name.
                d.Handler = f => { var save = All(f).OfType<Button>().FirstOrDefault(b => b.Text == "Save"); if (save != null) save.PerformClick(); else f.DialogResult = DialogResult.No; };
                Call(page, "MakePaer");
                File.Delete(file);
                Call(page, "MakePaer");
                Assert.Equal(new[] { "提示", "请选择试卷保存路径", "提示", "请选择试卷保存路径" }, d.Seen);
            }
            var drawn = Drawn(page);
            Assert.Equal(3, drawn.Count);
            Assert.Equal(2, Count(drawn, "题目", "Q5", "Q6", "Q7"));
            Assert.Equal(1, Count(drawn, "题目", "Q1", "Q4"));
            Assert.Equal(1L, Bank.Count("select count(*) from 试卷管理 where 试卷编号=@0 and 备注='选择题,2:填空题,2' and 题库类型='自建题库'", F<TextBox>(page, "txt_No").Text));
            Assert.Contains("期中考试", File.ReadAllText(file));
            File.Delete(file);
        }

        [Fact]
        public void System_bank_copies_the_drawn_questions_into_the_own_bank()
        {
            var page = Open("系统自带题库");
            Add(page, "0A02", "任意类型", "任意难度", 1);
            Add(page, "0A0101", "选择题", "任意难度", 2);
            Call(page, "Born");
            var drawn = Drawn(page);
            Assert.Equal(3, drawn.Count);
            Assert.All(drawn, r => Assert.Equal("数学", r["科目"]));
            Assert.Equal(2, drawn.Count(r => r["知识点"].ToString() == "加法" && r["题目类型"].ToString() == "选择题"));
            Assert.Equal(1, Count(drawn, "章节", "分数"));
        }

        [Fact]
        public void Wrong_question_bank_draws_only_the_chosen_users_questions()
        {
            var page = Open("错题库");
            F<ComboBox>(page, "cmb_name").SelectedIndex = 1;
            F<ComboBox>(page, "cmb_name").SelectedIndex = 0;
            Add(page, "0A", "任意类型", "任意难度", 2);
            Call(page, "Born");
            var drawn = Drawn(page);
            Assert.Equal(2, drawn.Count);
            Assert.Equal(2, Count(drawn, "题目", "Q1", "Q2", "Q6"));
        }

        [Fact]
        public void Equal_rows_merge_a_short_bank_lowers_the_count_and_a_row_without_chapter_removes()
        {
            var page = Open("自建题库");
            Add(page, "0A", "选择题", "易", 1);
            Add(page, "0A", "选择题", "易", 1);
            var list = F<List<试卷题型设置>>(page, "setList");
            Assert.Equal(2, Assert.Single(list).个数);
            Assert.Contains("题库中满足条件的题目只有1条", Add(page, "0A0101", "填空题", "任意难度", 5, DialogResult.Yes).Single());
            Assert.Equal(1, list.Last().个数);
            F<DataGridView>(page, "dataGridView1").CurrentCell = F<DataGridView>(page, "dataGridView1")[1, 0];
            using (var d = new Dialogs())
            {
                Call(page, "button2_Click", null, null);
                Assert.Empty(d.Seen);
            }
            Assert.Equal("加法", Assert.Single(list).知识点);
            F<TextBox>(page, "txt_biaoti").Text = "";
            using (var d = new Dialogs(DialogResult.No))
            {
                Call(page, "MakePaer");
                Assert.Equal("请填写试卷大标题", d.Seen.Last());
            }
        }

        [Fact]
        public void Make_writes_the_four_styles_and_the_id_switch()
        {
            var ids = new MyModule().getListString<int>("select ID from 题库 where 题目 in ('Q3','Q1','Q5')", "ID");
            foreach (int id in ids) Bank.Exec("insert into 试卷(试卷编号,备注) values ('P1',@0)", id);
            Bank.Exec("update 题库 set 题目='Q1<img src=\"a.png\">' where 题目='Q1'");
            MyProjectPublicVar.imagepath = "http://127.0.0.1/pics/";
            var settings = new List<TxSetting> { new TxSetting { Tx = "填空题", Score = 2, MiaoShu = "填在横线上", konghang = 2 }, new TxSetting { Tx = "选择题", Score = 3, MiaoShu = "选出正确答案", konghang = 1 } };
            string file = Path.Combine(Bank.Dir, "make.doc");
            string Make(string style, bool showId, string banshi = "A4竖版")
            {
                DealAsposeWord.Make(false, settings, style, "P1", banshi, "期末", "数学", file, showId);
                return File.ReadAllText(file);
            }
            string Order(string html) => string.Concat(System.Text.RegularExpressions.Regex.Matches(html, "[QA][135]|一、填空题（每题2分，共2分）填在横线上|二、选择题（每题3分，共6分）").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value.Length > 2 ? "|" : m.Value));

            string q = Make("0", false);
            Assert.Equal("|Q3|Q1Q5", Order(q));
            Assert.Contains("学校：", q);
            Assert.Contains("试用版", q);
            Assert.Contains("210mm 297mm", q);
            Assert.Contains("src=\"http://127.0.0.1/pics/a.png\"", q);
            Assert.Equal(2 + 1 + 1, System.Text.RegularExpressions.Regex.Matches(q, "<p>&nbsp;</p>").Count);
            Assert.DoesNotContain("ID:", q);
            Assert.Equal("|A3|A1A5", Order(Make("1", false)));
            Assert.Equal("|Q3A3|Q1A1Q5A5", Order(Make("2", false)));
            string all = Make("3", true, "A3横版");
            Assert.Equal("|Q3|Q1Q5|A3|A1A5", Order(all));
            Assert.Contains("（ID:" + ids.Max() + "）", all);
            Assert.Contains("landscape", all);
            File.Delete(file);
        }

        [Fact]
        public void BornSqlstr_adds_only_the_set_conditions_with_quotes_doubled()
        {
            var rows = new List<试卷题型设置>
            {
                new 试卷题型设置 { 科目 = "O'S", 题型 = "任意类型", 难易程度 = "任意难度", 章节 = "", 知识点 = null, 个数 = 2 },
                new 试卷题型设置 { 科目 = "数学", 题型 = "选择题", 难易程度 = "易", 章节 = "整'数", 知识点 = "加法", 个数 = 3 },
            };
            Assert.Equal(new[] { "2|O''S|", "3|数学| and 题目类型='选择题' and 章节='整''数' and 知识点='加法' and 难易程度='易'" }, BornTiltle.BornSqlstr("{0}|{1}|{2}", rows));
        }
    }
}
