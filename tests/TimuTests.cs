using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataClass;
using DataClass.DealHtml;
using MyProject;
using Xunit;

namespace ObraRia.Tests
{
    public class TimuTests
    {
        public TimuTests()
        {
            Bank.Reset();
            Bank.Exec("insert into 系统设置(标识,内容) values ('0A','数学'),('0A01','整数'),('0A0101','加法'),('0A0102','乘法'),('0A02','分数'),('0B','语文')");
            Bank.Exec("insert into 题型设置(科目,题型) values ('0A','选择题'),('0A','填空题'),('0B','默写题')");
            Bank.Exec("with recursive n(i) as (select 1 union all select i+1 from n where i<130) insert into 题库(科目,章节,知识点,题目类型,难易程度,题目,答案) select '数学','整数','加法','选择题','易','<p>'||i||'+1</p>','a' from n");
            Bank.Exec("insert into 题库(科目,章节,知识点,题目类型,难易程度,题目,答案) values ('数学','整数','乘法','选择题','易','<p>3×4</p>','12'),('数学','整数','乘法','填空题','中','<p>5×5</p>','25'),"
                + "('数学','分数','','选择题','易','<p>1/2</p>','b'),('数学','任意章节','任意知识点','任意类型','任意难度','<p>未归类</p>','c'),('语文','古诗','','默写题','易','<p>床前</p>','d')");
        }

        static T F<T>(timu t, string name) => (T)typeof(timu).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(t);
        static void Click(timu t, string handler) => typeof(timu).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, new object[] { null, EventArgs.Empty });
        static DataGridView Grid(timu t) => F<DataGridView>(t, "dataGridView1");
        static string[] Shown(timu t) => Grid(t).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["题目"].Value.ToString()).ToArray();
        static void Pick(timu t, string node) => F<TreeView>(t, "treeView1").SelectedNode = F<TreeView>(t, "treeView1").Nodes.Find(node, true)[0];

        /// <summary>As Main does: the subject list and the chosen subject, then timu.ini().</summary>
        static timu Open(int subject)
        {
            MyProjectPublicVar.dtable = new MyModule().getDataTable("select * from 系统设置 where len(标识)=2 order by 标识");
            MyProjectPublicVar.kemu = MyProjectPublicVar.dtable.Rows[subject]["内容"].ToString();
            MyProjectPublicVar.selectindex = subject;
            var t = new timu();
            new Form { Controls = { t } }.Show();
            t.ini();
            return t;
        }

        [Fact]
        public void Browse_filters_by_tree_type_and_level_and_pages_by_100()
        {
            using (var d = new Dialogs())
            {
                var t = Open(0);
                Assert.Equal(100, Grid(t).Rows.Count);   // 选择题, 易: 132 rows
                Click(t, "btn_down_Click");
                Assert.Equal(32, Grid(t).Rows.Count);
                Click(t, "btn_down_Click");
                Click(t, "btn_first_Click");
                Assert.Equal("<p>1+1</p>", Shown(t)[2]);
                Click(t, "btn_up_Click");
                Click(t, "btn_last_Click");
                Assert.Equal("2", F<TextBox>(t, "txtCurrentPage").Text);
                F<TextBox>(t, "txtCurrentPage").Text = "3";
                Click(t, "btn_confirm_Click");
                Assert.Equal(new[] { "已经是最后一页，请点击“上一页”查看！", "已经是第一页，请点击“下一页”查看！", "页码填写错误" }, d.Seen);

                Pick(t, "0A0102");
                Assert.Equal(new[] { "<p>3×4</p>" }, Shown(t));
                F<ComboBox>(t, "cmb_tixing").Text = "全部";
                F<ComboBox>(t, "cmbLevel").Text = "全部";
                Assert.Equal(2, Shown(t).Length);
                Pick(t, "0A02");
                Assert.Equal(new[] { "<p>1/2</p>" }, Shown(t));
                Pick(t, "0A");
                Assert.Equal(134, timu.dt.Rows.Count);
                Click(t, "btn_null_Click");
                Assert.Equal(new[] { "<p>未归类</p>" }, Shown(t));
                Pick(t, "0A0102");

                t.isjiazai = false;   // Main's subject change
                MyProjectPublicVar.kemu = "语文";
                MyProjectPublicVar.selectindex = 1;
                t.ini();
                Assert.Equal(new[] { "<p>床前</p>" }, Shown(t));
                Assert.Equal(3, d.Seen.Count);
            }
        }

        [Fact]
        public void Search_by_id_takes_any_row_and_text_narrows_the_rows_shown()
        {
            using (var d = new Dialogs())
            {
                var t = Open(0);
                F<TextBox>(t, "txt_search").Text = "135";
                Click(t, "btn_search_Click");
                Assert.Equal(new[] { "<p>床前</p>" }, Shown(t));
                Click(t, "btn_all_Click");
                F<TextBox>(t, "txt_search").Text = "12+";
                Click(t, "btn_search_Click");
                Assert.Equal(new[] { "<p>12+1</p>", "<p>112+1</p>" }, Shown(t).OrderBy(s => s.Length));
                F<TextBox>(t, "txt_search").Text = "3×";
                Click(t, "btn_search_Click");
                Assert.Equal(new[] { "没有查到有关这个题目的任何信息!" }, d.Seen);
                Assert.Equal(2, Shown(t).Length);
            }
        }

        [Fact]
        public void A_row_shows_in_the_page_and_SaveSet_adds_then_updates_it()
        {
            string pic = Path.Combine(Path.GetTempPath(), "timu-pic.png");
            File.WriteAllText(pic, "png");
            using (var d = new Dialogs())
            {
                var t = Open(0);
                Pick(t, "0A0102");
                Click(t, "button2_Click");   // 添加数据
                Assert.True(F<Control>(t, "button8").Enabled);
                // the JSON that system/index.html's submitEdit sends (seen in Chromium)
                t.SaveSet("{\"QuesContent\":\"<p>7\\u00d78 <img src=\\u0022file://" + pic + "\\u0022></p>\",\"Answer\":\"<p>56</p>\"}");
                DataRow row = new MyModule().getDataTable("select * from 题库 where 答案='<p>56</p>'").Rows[0];
                Assert.Equal("乘法|整数|选择题|易|<p>7×8 <img src=\"" + Path.Combine(Bank.Dir, "images", "timu-pic.png") + "\"></p>",
                    string.Join("|", row["知识点"], row["章节"], row["题目类型"], row["难易程度"], row["题目"]));
                Assert.True(File.Exists(Path.Combine(Bank.Dir, "images", "timu-pic.png")));

                Grid(t).CurrentCell = Grid(t).Rows[1].Cells[1];
                Assert.Contains("答案：56", F<Control>(t, "webhtml").Controls[0].Text);
                Click(t, "button1_Click");   // 修改数据
                t.SaveSet("{\"QuesContent\":\"<p>7×9</p>\",\"Answer\":\"<p>63</p>\"}");
                Assert.Equal("<p>7×9</p>", new MyModule().getnumsql("select 题目 from 题库 where id=@0", row["ID"]));
                Assert.Equal("<p>7×9</p>", Shown(t)[1]);
                Assert.False(F<Control>(t, "button8").Enabled);
                Assert.Equal(new[] { "添加成功！", "更新成功" }, d.Seen);
            }
        }

        [Fact]
        public void Delete_takes_the_selected_row_and_clear_the_filtered_set()
        {
            using (var d = new Dialogs(DialogResult.No, DialogResult.Yes, DialogResult.OK))
            {
                var t = Open(0);
                Grid(t).CurrentCell = Grid(t).Rows[1].Cells[1];
                Click(t, "button3_Click");
                Assert.Equal(134L, Bank.Count("select count(*) from 题库"));
                Assert.Equal("<p>1+1</p>", Shown(t)[1]);
                Grid(t).CurrentCell = Grid(t).Rows[2].Cells[1];
                Assert.Contains("2+1", F<Control>(t, "webhtml").Controls[0].Text);

                Pick(t, "0A01");
                F<ComboBox>(t, "cmbLevel").Text = "全部";
                Click(t, "button6_Click");
                Assert.Equal(134L, Bank.Count("select count(*) from 题库"));
                Click(t, "button6_Click");
                Assert.Equal(new[] { "<p>5×5</p>", "<p>1/2</p>", "<p>未归类</p>", "<p>床前</p>" }, new MyModule().getListString<string>("select 题目 from 题库 order by id", "题目"));
                Assert.Empty(Shown(t));
            }
        }

        [Fact]
        public void Updatahtml_points_images_at_the_images_folder_and_copies_local_pictures()
        {
            string dir = Path.Combine(Path.GetTempPath(), "timu-old");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.png"), "a");
            string images = Path.Combine(Bank.Dir, "images");
            string html = "<p>x<IMG alt='1' src='" + dir + "/a.png' width=3><img src=\"file:///old/place/b.gif\"><img src=http://example.com/c.png></p>";
            Assert.Equal("<p>x<IMG alt='1' src=\"" + images + "/a.png\" width=3><img src=\"" + images + "/b.gif\"><img src=http://example.com/c.png></p>", DealHtml.updatahtml(html));
            Assert.Equal("a", File.ReadAllText(Path.Combine(images, "a.png")));
            Assert.Equal("<p>无图</p>", DealHtml.updatahtml("<p>无图</p>"));
        }

        [Fact]
        public void CreateTree_nests_points_under_chapters_under_the_subject()
        {
            var tree = new TreeView();
            tree.Nodes.Add("旧");
            DataClass.DealControl.DealControl.CreateTree(new MyModule().getDataTable("select * from 系统设置 where 标识 like '0A%' order by id"), tree);
            TreeNode subject = tree.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("数学:整数,分数", subject.Text + ":" + string.Join(",", subject.Nodes.Cast<TreeNode>().Select(n => n.Text)));
            Assert.Equal(new[] { "加法", "乘法" }, subject.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("0A0102", subject.Nodes[0].Nodes[1].Tag);
        }
    }
}
