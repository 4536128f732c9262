/*
 * Logs in through Main, shows it so its tables are created, opens the management tab and seeds
 * three questions. The facts drive ControlUser's add, edit and delete buttons and invoke its
 * private cell-click handler, which picks the user whose wrong questions ControlWQ lists and
 * edits. Dialogs hands out the queued answers to message boxes in the order they appear and
 * records their texts. Each fact sets exit to true before disposing main.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyProject;
using Xunit;

namespace ObraRia.Tests
{
    public class UserTests
    {
        readonly Main main;
        readonly ControlUser users;
        readonly ControlWQ wq;

        /// <summary>Logs in and shows Main: Main_Load creates 用户管理 and 错题汇总; three questions in 题库.</summary>
        public UserTests()
        {
            Bank.Reset();
            // userid is a shared static that ShowWrong sets, so it is cleared to make each fact
            // start with no user chosen.
            MyProjectPublicVar.userid = null;
            using (var d = new Dialogs())
            {
                d.Handler = f => { var l = (Login)f; l.txt_name.Text = "admin"; l.txt_pwd.Text = "123456"; l.btn_ok.PerformClick(); };
                main = new Main();
            }
            main.Show();
            users = Field<ControlUser>("controlUser1");
            wq = Field<ControlWQ>("controlWQ1");
            Field<TabControl>("tabControl1").SelectedTab = Field<TabPage>("tab_manage");
            // The question table is recreated by Reset, so 题1..题3 take IDs 1 to 3, the IDs the
            // facts add by.
            for (int i = 1; i <= 3; i++)
                Bank.Exec("insert into 题库(科目,题目类型,题目,答案) values ('数学','选择题',@0,'')", "题" + i);
        }

        T Field<T>(string name) => (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);

        void AddUser(string name)
        {
            users.txt_name.Text = name;
            users.btn_add.PerformClick();
        }

        /// <summary>Clicks the 查看错题 button of the user's row; Main's handler loads ControlWQ.</summary>
        void ShowWrong(string name)
        {
            // This finds the grid row whose name cell matches; First throws if the user is not
            // listed.
            int row = users.dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells["col_name"].Value.ToString() == name).Index;
            // Passing the 查看错题 column's index makes the handler treat the call as a click on that
            // button.
            typeof(ControlUser).GetMethod("dg_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(users, new object[] { users.dg, new DataGridViewCellEventArgs(users.col_ct.Index, row) });
        }

        /// <summary>
        /// Question IDs are read from the DataTable bound to ControlWQ's grid.
        /// </summary>
        int[] Listed() => ((DataTable)wq.dg.DataSource).Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r["题目ID"])).ToArray();

        [Fact]
        public void Users_are_managed_and_view_lists_only_that_users_wrong_questions()
        {
            // Four OKs cover the two additions, the empty-name prompt and the edit notice. No then
            // Yes answers the two delete confirmations.
            using (var d = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.No, DialogResult.Yes))
            {
                AddUser("张三");
                AddUser("李四");
                // A name of only spaces is refused with a prompt, and the count stays at 2.
                AddUser("  ");
                Assert.Equal(2L, Bank.Count("select count(*) from 用户管理"));
                long lisi = Bank.Count("select ID from 用户管理 where 姓名='李四'");
                Bank.Exec("insert into 错题汇总(用户ID,题目ID) values (@0,2)", lisi);
                // lisi - 1 is the ID added just before, 张三's, so question 3 belongs to the other
                // user and must not be listed.
                Bank.Exec("insert into 错题汇总(用户ID,题目ID) values (@0,3)", lisi - 1);

                ShowWrong("李四");
                Assert.Equal(lisi.ToString(), MyProjectPublicVar.userid);
                Assert.Equal(new[] { 2 }, Listed());

                // Rows[1] is 李四, the second user added.
                users.dg.CurrentCell = users.dg.Rows[1].Cells["col_name"];
                users.txt_name.Text = "李四四";
                users.btn_edit.PerformClick();
                Assert.Equal(1L, Bank.Count("select count(*) from 用户管理 where ID=@0 and 姓名='李四四'", lisi));

                users.dg.CurrentCell = users.dg.Rows[1].Cells["col_name"];
                // The first confirmation gets No, so both users remain; the second gets Yes and
                // removes 李四.
                users.btn_del.PerformClick();
                Assert.Equal(2L, Bank.Count("select count(*) from 用户管理"));
                users.btn_del.PerformClick();
                Assert.Equal(0L, Bank.Count("select count(*) from 用户管理 where ID=@0", lisi));
                // Deleting a user also deletes that user's 错题汇总 rows.
                Assert.Equal(0L, Bank.Count("select count(*) from 错题汇总 where 用户ID=@0", lisi));
                Assert.Equal(new[] { "添加成功！", "添加成功！", "请输入姓名", "修改成功！" }, d.Seen.Take(4));
            }
            MyProjectPublicVar.exit = true;
            main.Dispose();
        }

        [Fact]
        public void Deleting_the_user_shown_clears_the_list_and_asks_for_a_user_again()
        {
            // Adding a wrong question by a known ID raises no message, as the last fact's Seen
            // shows, so Yes reaches the delete confirmation.
            using (var d = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            {
                AddUser("张三");
                AddUser("李四");
                ShowWrong("张三");
                wq.txt_id.Text = "1";
                wq.btn_add.PerformClick();
                users.dg.CurrentCell = users.dg.Rows[0].Cells["col_name"];
                users.btn_del.PerformClick();
                // 张三 was the user shown, so the list empties, and the next add is refused until a
                // user is chosen again.
                Assert.Empty(Listed());
                wq.txt_id.Text = "2";
                wq.btn_add.PerformClick();
                Assert.Equal("请先在左侧点击“查看错题”选择用户", d.Seen.Last());
            }
            // The deleted user's question was removed and the refused add wrote nothing.
            Assert.Equal(0L, Bank.Count("select count(*) from 错题汇总"));
            MyProjectPublicVar.exit = true;
            main.Dispose();
        }

        [Fact]
        public void Wrong_questions_are_added_by_known_id_only_and_removed()
        {
            using (var d = new Dialogs())
            {
                AddUser("张三");
                wq.txt_id.Text = "1";
                // No user has been chosen yet, so the add is refused; its prompt is Seen[1].
                wq.btn_add.PerformClick();
                Assert.Equal(0L, Bank.Count("select count(*) from 错题汇总"));

                ShowWrong("张三");
                // "99" is not in 题库 and "x" is no ID, so each raises a message. "1" and "3" are
                // added silently.
                foreach (string id in new[] { "1", "99", "x", "3" })
                {
                    wq.txt_id.Text = id;
                    wq.btn_add.PerformClick();
                }
                Assert.Equal(new[] { 1, 3 }, Listed());
                Assert.Equal(new[] { "添加成功！", "请先在左侧点击“查看错题”选择用户", "题库中没有ID为“99”的题目", "题库中没有ID为“x”的题目" }, d.Seen);

                wq.dg.ClearSelection();
                wq.dg.Rows[0].Selected = true;
                // Removing the selected first row (question 1) leaves only question 3, both in the
                // list and in the table.
                wq.btn_del.PerformClick();
                Assert.Equal(new[] { 3 }, Listed());
                Assert.Equal(1L, Bank.Count("select count(*) from 错题汇总"));
            }
            MyProjectPublicVar.exit = true;
            main.Dispose();
        }
    }
}
