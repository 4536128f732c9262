/*
 * Exercises the timu question browser through reflection, reaching its private handlers and
 * controls by name. The constructor seeds a subject tree coded by 标识 length, two question types
 * and 134 questions: IDs 1-130 are generated Add questions, 131 is 3x4, 132 is 5x5, 133 is the 任意
 * placeholder row and 134 is the Poem question. Open sets the shared statics dtable, kemu and
 * selectindex, hosts the control in a shown form and calls ini(). Dialogs answers each message box
 * and records its text in Seen. Row totals are read from the static timu.dt.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataClass;
using MyProject;
using Xunit;

namespace ObraRia.Tests
{
    public class TimuTests
    {
        public TimuTests()
        {
            Bank.Reset();
            // Codes nest by length: two characters for a subject, four for a chapter, six for a
            // knowledge point, so 0A0102 (Mul) sits under 0A01 (Int) under 0A (Math).
            Bank.Exec("insert into 系统设置(标识,内容) values ('0A','Math'),('0A01','Int'),('0A0101','Add'),('0A0102','Mul'),('0B','Poem')");
            Bank.Exec("insert into 题型设置(科目,题型) values ('0A','Choice'),('0A','Blank')");
            string into = "insert into 题库(科目,章节,知识点,题目类型,难易程度,题目) ";
            // The recursive CTE yields i=1..130, which become the questions "1+1" through "130+1"
            // with IDs 1 to 130.
            Bank.Exec("with recursive n(i) as (select 1 union all select i+1 from n where i<130) " + into + "select 'Math','Int','Add','Choice','易',i||'+1' from n");
            // IDs 131-134 follow. The 任意 row is the one btn_null finds, and moon is the only Poem
            // question.
            Bank.Exec(into + "values ('Math','Int','Mul','Choice','易','3x4'),('Math','Int','Mul','Blank','中','5x5'),('Math','任意章节','任意知识点','任意类型','任意难度','none'),('Poem','P','','Recite','易','moon')");
        }

        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        static T F<T>(timu t, string name) => (T)typeof(timu).GetField(name, Any).GetValue(t);
        /// <summary>
        /// Handlers are invoked with a null sender, so only handlers that ignore it can be driven
        /// this way.
        /// </summary>
        static void Click(timu t, string handler) => typeof(timu).GetMethod(handler, Any).Invoke(t, new object[] { null, EventArgs.Empty });
        static DataGridView Grid(timu t) => F<DataGridView>(t, "dataGridView1");
        static string[] Shown(timu t) => Grid(t).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["题目"].Value.ToString()).ToArray();
        static TreeView Tree(timu t) => F<TreeView>(t, "treeView1");
        /// <summary>
        /// Find searches by node key, so the 标识 codes serve as keys; [0] throws when no node
        /// matches.
        /// </summary>
        static void Pick(timu t, string node) => Tree(t).SelectedNode = Tree(t).Nodes.Find(node, true)[0];
        static string Page(timu t) => F<Control>(t, "webhtml").Controls[0].Text;

        // As Main does: the subjects, the chosen one, then ini()
        static timu Open()
        {
            // Only the two-character codes (subjects) are loaded, ordered by code, so Math (0A) is
            // index 0 and Poem (0B) is index 1.
            MyProjectPublicVar.dtable = new MyModule().getDataTable("select * from 系统设置 where len(标识)=2 order by 标识");
            MyProjectPublicVar.kemu = "Math";
            MyProjectPublicVar.selectindex = 0;
            var t = new timu();
            new Form { Controls = { t } }.Show();
            t.ini();
            return t;
        }

        [Fact]
        public void Browse_by_tree_type_and_level_pages_by_100()
        {
            using var d = new Dialogs();
            var t = Open();
            Assert.Single(Tree(t).Nodes);   // CreateTree's nesting
            Assert.Equal(new[] { "Add", "Mul" }, Tree(t).Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // With the default type and level, the subject shows the 130 Add questions plus 3x4,
            // which is 131 rows; page one holds 100.
            Assert.Equal(100, Grid(t).Rows.Count);   // 131 rows
            Click(t, "btn_down_Click");
            Assert.Equal(31, Grid(t).Rows.Count);
            // Paging down from the last page and up from the first each raise a message. Those are
            // Seen[0] and Seen[1], so typing page 3 of 2 is refused as Seen[2].
            Click(t, "btn_down_Click");
            Click(t, "btn_first_Click");
            Assert.Equal("1+1", Shown(t)[0]);
            Click(t, "btn_up_Click");
            Click(t, "btn_last_Click");
            F<TextBox>(t, "txtCurrentPage").Text = "3";
            Click(t, "btn_confirm_Click");
            Assert.Equal("页码填写错误", d.Seen[2]);   // after 最后一页, 第一页

            Pick(t, "0A0102");
            Assert.Equal(new[] { "3x4" }, Shown(t));
            F<ComboBox>(t, "cmb_tixing").Text = "全部";
            F<ComboBox>(t, "cmbLevel").Text = "全部";
            // The 全部 filters add 5x5, the Blank 中 question, to the Mul node.
            Assert.Equal(new[] { "5x5", "3x4" }, Shown(t));
            Pick(t, "0A");
            // The subject node under 全部 loads every Math row: 134 minus the Poem one is 133.
            Assert.Equal(133, timu.dt.Rows.Count);
            Click(t, "btn_null_Click");
            Assert.Equal(new[] { "none" }, Shown(t));

            Pick(t, "0A0102");
            t.isjiazai = false;   // Main's subject change
            MyProjectPublicVar.kemu = "Poem";
            MyProjectPublicVar.selectindex = 1;
            t.ini();
            Assert.Equal(new[] { "moon" }, Shown(t));
        }

        [Fact]
        public void Search_by_id_takes_any_row_and_by_text_narrows_the_rows_shown()
        {
            Bank.Exec("insert into 题库(科目,章节,知识点,题目类型,难易程度,题目) values ('Math','Int','Add','Choice','易','a[1]*2%')");
            using var d = new Dialogs();
            var t = Open();
            // An ID search finds question 134 even though it belongs to Poem while Math is chosen.
            F<TextBox>(t, "txt_search").Text = "134";
            Click(t, "btn_search_Click");
            Assert.Equal(new[] { "moon" }, Shown(t));
            Click(t, "btn_all_Click");
            F<TextBox>(t, "txt_search").Text = "12+";
            Click(t, "btn_search_Click");
            // Text search matches within the rows shown. The next search for "3x" therefore finds
            // nothing among the two rows left and raises a single message.
            Assert.Equal(new[] { "12+1", "112+1" }, Shown(t).OrderBy(s => s.Length));
            F<TextBox>(t, "txt_search").Text = "3x";
            Click(t, "btn_search_Click");
            Assert.Single(d.Seen);   // 没有查到…
            Click(t, "btn_all_Click");
            F<TextBox>(t, "txt_search").Text = "[1]*2%";   // the filter's pattern characters, taken as they are
            Click(t, "btn_search_Click");
            Assert.Equal(new[] { "a[1]*2%" }, Shown(t));
        }

        [Fact]
        public void A_sorted_row_is_the_one_shown_and_edited_and_an_edit_under_all_keeps_its_classification()
        {
            using var d = new Dialogs();
            var t = Open();
            F<ComboBox>(t, "cmb_tixing").Text = "全部";
            F<ComboBox>(t, "cmbLevel").Text = "全部";
            Grid(t).Sort(Grid(t).Columns["题型"], ListSortDirection.Descending);   // 5x5, the one Blank, goes last
            Grid(t).CurrentCell = Grid(t).Rows[0].Cells[1];
            // The page follows the sorted grid row, not the row's position in the underlying
            // table.
            Assert.StartsWith("题目：" + Shown(t)[0] + "\r", Page(t));
            Grid(t).CurrentCell = Grid(t).Rows[99].Cells[1];
            Click(t, "button1_Click");   // 修改数据, on the subject node
            t.SaveSet("{\"QuesContent\":\"5x6\",\"Answer\":\"30\"}");
            // ID 132 is 5x5. Its type, level, chapter and point survive an edit opened on the
            // subject node with both filters at 全部.
            Assert.Equal("5x6|Blank|中|Int|Mul", new MyModule().getnumsql("select 题目||'|'||题目类型||'|'||难易程度||'|'||章节||'|'||知识点 from 题库 where id=132"));
            Assert.Equal(new[] { "5x6" }, Shown(t).Where(q => q.StartsWith("5x")));   // the edit shows on its own row only
        }

        [Fact]
        public void A_row_shows_in_the_page_and_SaveSet_adds_then_updates_it_with_pictures_moved_to_images()
        {
            // A temp picture that SaveSet is expected to copy into images beside the runner.
            string pic = Path.GetTempPath() + "timu.png", img = Path.Combine(Bank.Dir, "images", "timu.png");
            File.WriteAllText(pic, "p");
            using var d = new Dialogs();
            var t = Open();
            Pick(t, "0A0102");
            Click(t, "button2_Click");   // 添加数据
            // as index.html's submitEdit sends it
            t.SaveSet("{\"QuesContent\":\"7x8<img src=\\u0022file://" + pic + "\\u0022><img src=http://x/c.png>\",\"Answer\":\"56\"}");
            Assert.Equal("Mul|Int|Choice|易|7x8<img src=\"" + img + "\"><img src=http://x/c.png>", new MyModule().getnumsql("select 知识点||'|'||章节||'|'||题目类型||'|'||难易程度||'|'||题目 from 题库 where id=135"));
            Assert.Equal("p", File.ReadAllText(img));
            // Under the Mul node with the default filters the rows are 3x4 and the new question,
            // so index 1 is the added row.
            Grid(t).CurrentCell = Grid(t).Rows[1].Cells[1];
            Assert.Contains("答案：56", Page(t));
            Click(t, "button1_Click");   // 修改数据
            t.SaveSet("{\"QuesContent\":\"7x9\",\"Answer\":\"63\"}");
            Assert.Equal("7x9", new MyModule().getnumsql("select 题目 from 题库 where id=135"));
            Assert.Equal("7x9", Shown(t)[1]);
            Assert.False(F<Control>(t, "button8").Enabled);
            Assert.Equal(new[] { "添加成功！", "更新成功" }, d.Seen);
        }

        [Fact]
        public void An_edit_shows_again_in_the_editor_and_deleted_rows_stay_gone_after_paging_and_the_duplicate_check()
        {
            // A second 3x4 (ID 135) gives the duplicate check something to find.
            Bank.Exec("insert into 题库(科目,章节,知识点,题目类型,难易程度,题目) values ('Math','Int','Mul','Choice','易','3x4')");
            using var d = new Dialogs();
            var t = Open();
            Grid(t).CurrentCell = Grid(t).Rows[0].Cells[1];
            Click(t, "button1_Click");   // 修改数据
            t.SaveSet("{\"QuesContent\":\"1+1=2\",\"Answer\":\"two\"}");
            Click(t, "button1_Click");
            Assert.StartsWith("题目：1+1=2", Page(t));
            Assert.Contains("答案：two", Page(t));

            Grid(t).ClearSelection();
            // Rows 1 and 2 are 2+1 and 3+1. The paging afterwards must not bring them back.
            Grid(t).Rows[1].Selected = Grid(t).Rows[2].Selected = true;
            Click(t, "button3_Click");   // 删除数据
            Click(t, "btn_down_Click");
            Click(t, "btn_up_Click");
            Assert.Equal(new[] { "1+1=2", "4+1" }, Shown(t).Take(2));

            // Default filters gave 130 Add plus the two 3x4 rows, which is 132; the two deletions
            // leave 130.
            Assert.Equal(130, timu.dt.Rows.Count);
            // 题目查重: the second 3x4 is deleted, then the dialog is closed
            d.Handler = f =>
            {
                // The duplicate form lists both 3x4 rows; its second row is deleted, and every
                // other dialog is answered Yes.
                if (f is FormRepeatTitle r)
                {
                    r.dataGridView1.ClearSelection();
                    r.dataGridView1.Rows[1].Selected = true;
                    r.btn_del.PerformClick();
                    r.Close();
                }
                else f.DialogResult = DialogResult.Yes;
            };
            Click(t, "btn_cc_Click");
            Assert.Equal(129, timu.dt.Rows.Count);
        }

        [Fact]
        public void Delete_takes_the_selected_row_and_clear_the_filtered_set()
        {
            // The first button6 confirmation gets No and the second gets Yes. button3's delete of
            // row 0 consumes neither answer.
            using var d = new Dialogs(DialogResult.No, DialogResult.Yes);
            var t = Open();
            Grid(t).CurrentCell = Grid(t).Rows[0].Cells[1];
            Click(t, "button3_Click");
            // Row 0, 1+1, is gone, so 134 becomes 133.
            Assert.Equal(133L, Bank.Count("select count(*) from 题库"));
            Assert.Equal("2+1", Shown(t)[0]);
            Grid(t).CurrentCell = Grid(t).Rows[1].Cells[1];
            Assert.StartsWith("题目：3+1", Page(t));

            Pick(t, "0A01");
            F<ComboBox>(t, "cmbLevel").Text = "全部";
            Click(t, "button6_Click");
            Assert.Equal(133L, Bank.Count("select count(*) from 题库"));
            Click(t, "button6_Click");
            // Chapter Int with type Choice and level 全部 covers 2+1..130+1 and 3x4. Clearing them
            // leaves the Blank 5x5, the 任意 row and moon.
            Assert.Equal(new[] { "5x5", "none", "moon" }, new MyModule().getListString<string>("select 题目 from 题库 order by id", "题目"));
        }
    }
}
