/*
 * Exercises the settings screens. Frm_kemu handles subjects, Frm_kuangjia handles chapters,
 * knowledge points and question types for one subject, and project is a list dialog that edits
 * whatever table the Mean_ globals name. 系统设置 标识 codes nest by length, two characters per level,
 * and deleting a node removes every code under it. Page fills dtable with the subjects, sets
 * selectindex and calls ini on a shown page. The tests act through public controls and check the
 * bank, the tree and the messages Dialogs records.
 */
using System.Linq;
using System.Windows.Forms;
using DataClass;
using MyProject;
using Xunit;
using static System.Windows.Forms.DialogResult;

namespace ObraRia.Tests
{
    public class SettingsTests
    {
        public SettingsTests() => Bank.Reset();

        /// <summary>
        /// Flags sort as text, so a chapter such as 0101 falls between 01 and 02.
        /// </summary>
        static string[] Flags() => new MyModule().getListString<string>("select 标识 from 系统设置 order by 标识", "标识").ToArray();

        static void Pick(DataGridView grid, int row) => grid.CurrentCell = grid.Rows[row].Cells[0];

        static void Select(Frm_kuangjia page, string flag) => page.treeView1.SelectedNode = page.treeView1.Nodes.Find(flag, true)[0];

        /// <summary>The page for the subject at index in the list as Main loads it</summary>
        static Frm_kuangjia Page(int index)
        {
            // Only two-character flags, the subjects, go into dtable, in flag order, so index 0 is
            // the smallest subject flag.
            MyProjectPublicVar.dtable = new MyModule().getDataTable("select * from 系统设置 where len(标识)=2 order by 标识");
            MyProjectPublicVar.selectindex = index;
            var page = new Frm_kuangjia();
            new Form { Controls = { page } }.Show();
            page.ini();
            return page;
        }

        [Fact]
        public void Subjects_get_new_two_character_flags_and_delete_with_all_under_them()
        {
            var frm = new Frm_kemu();
            frm.Show();
            // OK answers the blank-name message and Yes answers the delete confirmation.
            using (var d = new Dialogs(OK, Yes))
            {
                frm.txt_name.Text = " ";
                frm.btn_add.PerformClick();
                // The blank name is refused. 语文 and 数学 then get 01 and 02, the flags the inserts
                // below attach chapters, points and types to.
                foreach (string name in new[] { "语文", "数学" }) { frm.txt_name.Text = name; frm.btn_add.PerformClick(); }
                Bank.Exec("insert into 系统设置 (标识,内容) values ('0201','函数'), ('020101','定义域'), ('0101','字词')");
                Bank.Exec("insert into 题型设置 (科目,题型) values ('01','选择题'), ('02','计算题')");
                Pick(frm.dataGridView1, 1);
                frm.txt_name.Text = "高等数学";
                frm.btn_edit.PerformClick();
                Pick(frm.dataGridView1, 1);
                // The confirmation names the subject by its new name, so the rename has already
                // taken effect. Yes deletes 02 together with 0201, 020101 and its 计算题 type.
                frm.btn_del.PerformClick();
                Assert.Equal(new[] { "科目名称不能为空！", "确定删除科目“高等数学”及其章节、知识点和题型设置吗？" }, d.Seen);
            }
            Assert.Equal(new[] { "01", "0101" }, Flags());
            Assert.Equal(1L, Bank.Count("select count(*) from 题型设置"));
            frm.txt_name.Text = "英语";
            // The freed flag 02 goes to the next new subject.
            frm.btn_add.PerformClick();
            Assert.Contains("02", Flags());
            frm.Close();
        }

        [Fact]
        public void Page_adds_chapters_and_points_renames_and_deletes_a_node_with_what_lies_under_it()
        {
            Bank.Exec("insert into 系统设置 (标识,内容) values ('01','语文'), ('02','数学'), ('0201','函数')");
            var page = Page(0);
            using (var d = new Dialogs(OK, OK, OK, Yes))
            {
                // With the subject node selected, a knowledge point cannot be added. An empty
                // chapter name is refused, and 字词 and 阅读 then become 0101 and 0102.
                page.btn_addzsd.PerformClick();               // the subject is selected, not a chapter
                page.txt_name.Text = "";
                page.btn_addzj.PerformClick();
                foreach (string name in new[] { "字词", "阅读" }) { page.txt_name.Text = name; page.btn_addzj.PerformClick(); }
                Select(page, "0101");
                page.txt_name.Text = "拼音";
                page.btn_addzsd.PerformClick();
                // The new point takes a six-character flag under 0101 and becomes the selected
                // node.
                Assert.Equal("010101", page.treeView1.SelectedNode.Name);
                Select(page, "0102");
                page.txt_name.Text = "作文";
                page.btn_rename.PerformClick();
                page.treeView1.SelectedNode = page.treeView1.Nodes[0];
                // The subject node itself cannot be deleted. Deleting 字词 asks once and removes
                // 0101 together with 010101.
                page.btn_delnode.PerformClick();
                Select(page, "0101");
                page.btn_delnode.PerformClick();
                Assert.Equal(new[] { "请先选择章节！", "章节名称不能为空！", "请选择章节或知识点！", "确定删除“字词”及其下的知识点吗？" }, d.Seen);
            }
            // The other subject's 02 and 0201 are untouched, and 0102, renamed 作文, is now the
            // first chapter.
            Assert.Equal(new[] { "01", "0102", "02", "0201" }, Flags());
            Assert.Equal(new[] { "语文", "作文" }, new[] { page.treeView1.Nodes[0].Text, page.treeView1.Nodes[0].Nodes[0].Text });
        }

        [Fact]
        public void Page_lists_adds_edits_and_deletes_the_question_types_of_its_subject_only()
        {
            Bank.Exec("insert into 系统设置 (标识,内容) values ('01','语文'), ('02','数学')");
            Bank.Exec("insert into 题型设置 (科目,题型,描述,空行) values ('01','选择题','选一个',1), ('02','计算题','写过程',5)");
            var page = Page(0);
            using (var d = new Dialogs(OK, Yes))
            {
                page.txt_tixing.Text = "填空题"; page.txt_miaoshu.Text = "写在横线上"; page.num_konghang.Value = 3;
                page.btn_addtx.PerformClick();
                // The grid lists only subject 01's types, with the new type after 选择题. Subject
                // 02's 计算题 does not appear.
                Assert.Equal(new[] { "选择题", "填空题" }, page.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Pick(page.dataGridView1, 0);
                // NumericUpDown.Value is a decimal, hence 1m.
                Assert.Equal(new object[] { "选一个", 1m }, new object[] { page.txt_miaoshu.Text, page.num_konghang.Value });
                page.txt_tixing.Text = "单选题"; page.num_konghang.Value = 2;
                // Editing writes the new name and blank-line count but keeps the description 选一个,
                // as the count query below checks.
                page.btn_edittx.PerformClick();
                page.txt_tixing.Text = "";
                // An empty type name is refused with 题型不能为空！.
                page.btn_addtx.PerformClick();
                Pick(page.dataGridView1, 1);
                page.btn_deltx.PerformClick();
                Assert.Equal(new[] { "题型不能为空！", "确定删除题型“填空题”吗？" }, d.Seen);
            }
            Assert.Equal(1L, Bank.Count("select count(*) from 题型设置 where 科目='01' and 题型='单选题' and 描述='选一个' and 空行=2"));
            Assert.Equal(2L, Bank.Count("select count(*) from 题型设置"));

            MyProjectPublicVar.dtable.Rows.Clear();
            page.ini();
            // With no subjects loaded, ini disables the split container.
            Assert.False(page.splitContainer1.Enabled);
        }

        [Fact]
        public void Renames_carry_the_new_name_to_the_questions_and_papers_of_that_subject_only()
        {
            // 物理 and 化学 questions share the same chapter, point and type names. The final rows
            // show that each rename touches only the renamed subject's questions and papers.
            Bank.Exec("insert into 系统设置 (标识,内容) values ('01','物理'), ('0101','力学'), ('010101','牛顿定律'), ('02','化学')");
            Bank.Exec("insert into 题型设置 (科目,题型) values ('01','单选题')");
            Bank.Exec("insert into 题库 (科目,章节,知识点,题目类型) values ('物理','力学','牛顿定律','单选题'), ('化学','力学','牛顿定律','单选题')");
            Bank.Exec("insert into 试卷管理 (试卷编号,科目) values ('001','物理'), ('002','化学')");
            using (var d = new Dialogs())
            {
                var frm = new Frm_kemu();
                frm.Show();
                Pick(frm.dataGridView1, 0);
                frm.txt_name.Text = "物理学";
                frm.btn_edit.PerformClick();
                frm.Close();
                // kemu is set to the new subject name before the page opens. None of the four
                // renames shows a message.
                MyProjectPublicVar.kemu = "物理学";
                var page = Page(0);
                Select(page, "0101");
                page.txt_name.Text = "经典力学";
                page.btn_rename.PerformClick();
                Select(page, "010101");
                page.txt_name.Text = "惯性定律";
                page.btn_rename.PerformClick();
                Pick(page.dataGridView1, 0);
                page.txt_tixing.Text = "单项选择题";
                page.btn_edittx.PerformClick();
                Assert.Empty(d.Seen);
            }
            Assert.Equal(new[] { "物理学|经典力学|惯性定律|单项选择题", "化学|力学|牛顿定律|单选题" },
                new MyModule().getListString<string>("select 科目||'|'||章节||'|'||知识点||'|'||题目类型 as x from 题库 order by ID", "x"));
            Assert.Equal(new[] { "物理学", "化学" }, new MyModule().getListString<string>("select 科目 from 试卷管理 order by ID", "科目"));
        }

        [Fact]
        public void List_dialog_adds_to_and_deletes_from_the_table_it_is_given()
        {
            // The dialog edits the table and field these globals name, here 难易度设置 and its column
            // 难易度.
            MyProjectPublicVar.Mean_SQL = "select * from 难易度设置";
            MyProjectPublicVar.Mean_Table = "难易度设置";
            MyProjectPublicVar.Mean_Field = "难易度";
            var frm = new project { Text = "难易度设置" };
            frm.Show();
            using (var d = new Dialogs(OK, Yes))
            {
                // Clicking add with no text gives 请输入内容！. 较难 is then added after the existing
                // rows.
                frm.btn_add.PerformClick();
                frm.txt_value.Text = "较难";
                frm.btn_add.PerformClick();
                Pick(frm.dataGridView1, 1);
                // Row 1 holds 中, so the confirmation names it and Yes removes it, leaving 易, 难 and
                // the new 较难 in id order.
                frm.btn_del.PerformClick();
                Assert.Equal(new[] { "请输入内容！", "确定删除“中”吗？" }, d.Seen);
            }
            Assert.Equal(new[] { "易", "难", "较难" }, new MyModule().getListString<string>("select 难易度 from 难易度设置 order by id", "难易度"));
            frm.Close();
        }
    }
}
