/*
 * Starts Main through its login and drives its menu and toolbar handlers by reflection: private
 * handlers are invoked with a null sender, and private fields are read by name. Start answers the
 * login form that appears while Main is constructed. When a test must fill a particular form, it
 * wraps the queued handler: it fills that form, posts the OK click with BeginInvoke so the click
 * runs inside the form's modal loop, and passes every other form on. Close sets
 * MyProjectPublicVar.exit before disposing Main. The tests cover the title, user settings,
 * tutorial, version and backup features.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataClass;
using MyProject;
using Xunit;

namespace ObraRia.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// These flags find private instance members only; public members would not be found.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        public MenuTests() => Bank.Reset();

        static Main Start()
        {
            // Main is built inside the using block so that the handler is in place when the login
            // form appears during construction.
            using (var d = new Dialogs { Handler = f => { var l = (Login)f; l.txt_name.Text = "admin"; l.txt_pwd.Text = "123456"; l.btn_ok.PerformClick(); } })
                return new Main();
        }

        static void Click(Main main, string handler) =>
            typeof(Main).GetMethod(handler, Any).Invoke(main, new object[] { null, EventArgs.Empty });

        static T Field<T>(Main main, string name) => (T)typeof(Main).GetField(name, Any).GetValue(main);

        /// <summary>
        /// Depth first: each control is followed by all of its descendants before its next sibling,
        /// so controls nested inside a dialog's panels are found too.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        static void Close(Main main) { MyProjectPublicVar.exit = true; main.Dispose(); }

        [Fact]
        public void Title_is_saved_shown_and_read_at_the_next_start()
        {
            var main = Start();
            using (var d = new Dialogs(DialogResult.OK))
            {
                Action<Form> answer = d.Handler;
                // The title is typed with spaces around it, and both the window text and the
                // stored value are expected trimmed.
                d.Handler = f => { if (f is biaoti b) { b.txt_title.Text = " 期末考试系统 "; b.BeginInvoke((Action)b.btn_ok.PerformClick); } else answer(f); };
                Click(main, "设置标题ToolStripMenuItem_Click");
            }
            Assert.Equal("期末考试系统", main.Text);
            Close(main);
            // name_rj is cleared so that only the fresh Start can set it again, which shows that
            // the title is read back at startup.
            MyModule.name_rj = null;
            Close(Start());
            Assert.Equal("期末考试系统", MyModule.name_rj);
            Assert.Equal("期末考试系统", new biaoti().txt_title.Text);
            // An empty value is written back through WriteIni so the saved title does not carry
            // into later starts.
            Class_Function.WriteIni("标题", "biaoti", "");
        }

        [Fact]
        public void User_settings_change_the_login_and_refuse_an_empty_name_a_wrong_password_or_a_mismatch()
        {
            var main = Start();
            using (var d = new Dialogs(DialogResult.OK))
            {
                Action<Form> answer = d.Handler;
                d.Handler = f =>
                {
                    if (!(f is F_user u)) { answer(f); return; }
                    // The old password is 123456, the one Start logs in with; the new password is
                    // abc.
                    u.txt_name.Text = "teacher"; u.txt_old.Text = "123456"; u.txt_new.Text = u.txt_confirm.Text = "abc";
                    u.BeginInvoke((Action)u.btn_ok.PerformClick);
                };
                Click(main, "用户设置ToolStripMenuItem_Click");
                Assert.Equal(new[] { "用户设置", "修改成功！" }, d.Seen);
            }
            Close(main);
            // The old login must now fail, which shows the change was saved.
            Assert.False(new Login().CheckLogin("admin", "123456"));
            var form = new F_user();
            using (var d = new Dialogs())
            {
                // Save takes name, old password, new password and confirmation. A blank name
                // counts as empty, 123456 is no longer the password, and "a" and "b" differ, so
                // each of the first three calls is refused with its own message.
                Assert.False(form.Save(" ", "abc", "", ""));
                Assert.False(form.Save("teacher", "123456", "", ""));
                Assert.False(form.Save("teacher", "abc", "a", "b"));
                // An empty new password and confirmation are accepted and keep the old password,
                // as the boss/abc login below shows.
                Assert.True(form.Save("boss", "abc", "", ""));
                Assert.Equal(new[] { "姓名不能为空！", "原密码错误！", "两次输入的新密码不一致！", "修改成功！" }, d.Seen);
            }
            Assert.True(new Login().CheckLogin("boss", "abc"));
        }

        [Fact]
        public void Toolbar_item_8_opens_the_tutorial_once_centred_and_pages_still_switch()
        {
            var main = Start();
            main.Show();
            var bar = Field<Paway.Windows.Forms.ToolBar>(main, "toolBar1");
            var tabs = Field<TabControl>(main, "tabControl1");
            var shown = new List<Frm_tishi>();
            using (var d = new Dialogs())
            {
                d.Handler = f => { shown.Add((Frm_tishi)f); f.Close(); };
                // Index 7 is the eighth item. Control.OnClick is protected, so it is reached by
                // reflection to raise the bar's click.
                bar.SelectedIndex = 7;
                typeof(Control).GetMethod("OnClick", Any).Invoke(bar, new object[] { EventArgs.Empty });
                // Opening the tutorial leaves the tab page at 0. Selecting index 1 afterwards must
                // still switch pages.
                Assert.Equal(0, tabs.SelectedIndex);
                bar.SelectedIndex = 1;
            }
            Assert.Single(shown);
            Assert.NotNull(shown[0].pic.BackgroundImage);
            Assert.EndsWith("查看软件相关教程", shown[0].lb_text.Text);
            // Centres are computed with integer halves, so a difference of one pixel either way is
            // allowed. Only the horizontal centre is checked.
            Assert.InRange(shown[0].Left + shown[0].Width / 2 - main.Left - main.Width / 2, -1, 1);
            Assert.Equal(1, tabs.SelectedIndex);
            Close(main);
            var qr = (System.Drawing.Bitmap)MakeQRClass.MakeQr("组卷", "A001");
            // At least one pixel on the middle row must have a zero red channel, so the QR image
            // is not blank white.
            Assert.Contains(Enumerable.Range(0, qr.Width), x => qr.GetPixel(x, qr.Height / 2).R == 0);
        }

        [Fact]
        public void Versions_compare_as_numbers_and_the_dialog_shows_both()
        {
            // Compared as numbers, 10 is above 9 in the second part, although the text "2.10"
            // sorts before "2.9". Equal versions are not newer.
            Assert.True(FormVersion.IsNewer("2.10.0.0", "2.9.0.0"));
            Assert.False(FormVersion.IsNewer("2.0.0.0", "2.0.0.0"));
            Assert.Equal("2.10.0.0", FormVersion.Newest(new[] { "2.9.0.0", "2.10.0.0", "2.1.0.0" }));
            var main = Start();
            using (var d = new Dialogs())
            {
                FormVersion shown = null;
                d.Handler = f => { shown = (FormVersion)f; f.Close(); };
                Click(main, "toolStripStatusLabel9_Click");
                Assert.Equal("当前版本：2.0.0.0", shown.lb_current.Text);
                Assert.Equal("最新版本：2.1.0.0", shown.lb_newest.Text);
                Assert.StartsWith("发现新版本", shown.lb_result.Text);
            }
            Close(main);
        }

        [Fact]
        public void Backup_file_restores_the_bank_it_was_taken_from_and_the_subject_list_reloads()
        {
            Bank.Exec("insert into 系统设置(标识,内容) values ('0A','物理')");
            string file = Path.Combine(Bank.Dir, "测试.LQ");
            // The file is deleted first so the backup writes a new file instead of meeting an
            // existing one.
            File.Delete(file);
            var main = Start();
            main.Show();
            using (var d = new Dialogs(DialogResult.Yes, DialogResult.OK, DialogResult.Yes, DialogResult.OK))
            {
                Action<Form> answer = d.Handler;
                d.Handler = f =>
                {
                    // A file dialog is recognised by a ComboBox whose text ends in .LQ. Its name
                    // box is pointed at the test file and its Save or Open button is clicked,
                    // while other forms get the queued Yes and OK answers.
                    ComboBox name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(".LQ"));
                    if (name == null) { answer(f); return; }
                    name.Text = file;
                    All(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                };
                Click(main, "数据库备份ToolStripMenuItem_Click");
                // Between backup and restore the subject is renamed to 化学 and the list is
                // reloaded. Reading 物理 afterwards shows that the restore replaced the bank and
                // reset kemu.
                Bank.Exec("update 系统设置 set 内容='化学'");
                main.resetcmb_kemu();
                Click(main, "数据库还原ToolStripMenuItem_Click");
            }
            Assert.Equal("物理", new MyModule().getnumsql("select 内容 from 系统设置"));
            Assert.Equal("物理", MyProjectPublicVar.kemu);
            Close(main);
        }
    }
}
