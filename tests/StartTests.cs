/*
 * Checks startup, login, licensing and the SQL dialect bridge against the fresh banks that
 * Bank.Reset rebuilds before each fact. Constructing Main opens a modal Login, which a Dialogs
 * handler fills in and submits. The other facts call Login, SoftReg, Form4 and MyModule directly
 * and read the message texts that Dialogs records in Seen.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataClass;
using MyProject;
using QuizshowRegClass;
using Xunit;

namespace ObraRia.Tests
{
    public class StartTests
    {
        /// <summary>
        /// xUnit makes a new instance for each fact, so every test starts with recreated databases
        /// and exit reset to false.
        /// </summary>
        public StartTests() => Bank.Reset();

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        [Fact]
        public void Start_logs_in_shows_trial_title_and_creates_user_tables()
        {
            // The trial counter is read before logging in because the title shows 10 minus
            // min(before+1, 10). For example, before=3 gives "还有7次", and before=12 gives 0.
            int before = File.Exists(SoftReg.TrialFile) ? int.Parse(File.ReadAllText(SoftReg.TrialFile)) : 0;
            Main main;
            using (var d = new Dialogs())
            {
                // This replaces the default answer-and-close handler; the cast expects the only
                // modal dialog here to be Login.
                d.Handler = f => { var l = (Login)f; l.txt_name.Text = "admin"; l.txt_pwd.Text = "123456"; l.btn_ok.PerformClick(); };
                main = new Main();
            }
            Assert.False(MyProjectPublicVar.exit);
            Assert.Equal("admin", MyProjectPublicVar.Names);
            Assert.EndsWith("【试用版】   您还有" + (10 - Math.Min(before + 1, 10)) + "次试用机会!", main.Text);
            Assert.All(Field<Paway.Windows.Forms.ToolBar>(main, "toolBar1").Items, i => Assert.True(i.Visible));

            // Before Show, the user table is not there yet, and getnumsql yields null on a failing
            // query, as the last fact also expects; showing Main creates both tables empty.
            Assert.Null(new MyModule().getnumsql("select count(*) from 用户管理"));
            main.Show();
            Assert.Equal(0L, Bank.Count("select count(*) from 用户管理"));
            Assert.Equal(0L, Bank.Count("select count(*) from 错题汇总"));
            MyProjectPublicVar.exit = true;
            main.Dispose();
        }

        [Fact]
        public void Login_takes_the_seeded_operator_and_refuses_a_wrong_password()
        {
            var login = new Login();
            Assert.False(login.CheckLogin("admin", "wrong"));
            Assert.True(login.CheckLogin("admin", "123456"));
            using (var d = new Dialogs())
            {
                login.Show();
                login.txt_name.Text = "admin";
                login.txt_pwd.Text = "bad";
                login.btn_ok.PerformClick();
                // DoEvents lets the click and its message box run; the rejected login leaves the
                // form visible.
                Application.DoEvents();
                Assert.True(login.Visible);
                login.Close();
            }
            // Closing Login without a successful login leaves exit set to true.
            Assert.True(MyProjectPublicVar.exit);
        }

        [Fact]
        public void Licence_server_refuses_every_code()
        {
            // A stored code must still fail CheckReg; the last line blanks it so later facts read
            // no code.
            Class_Function.WriteIni("注册", "注册码", "ABCD-1234");
            Assert.False(new SoftReg().CheckReg());
            using (var d = new Dialogs())
            {
                var form = new Form4();
                Assert.False(form.Activate(""));
                Assert.False(form.Activate("made-up-code"));
                Assert.Equal(new[] { "请输入注册码！", "注册码无效，激活失败！" }, d.Seen);
            }
            Assert.False(PublicRegVar.boolreg);
            Class_Function.WriteIni("注册", "注册码", "");
        }

        [Fact]
        public void Dialect_bridge_runs_access_sql_on_sqlite()
        {
            var db = new MyModule();
            // One list holds both the @0 and ? placeholders. Rows get "01".."05" with
            // "科目1".."科目5", and the call returns their five IDs.
            var ids = db.getsqlcom(Enumerable.Range(1, 5).Select(i => new SqlStrParameter("insert into 系统设置(标识,内容) values (@0,?)", "0" + i, "科目" + i)).ToList());
            Assert.Equal(5, ids.Distinct().Count());
            // ids[2] is the third insert, so its 内容 is "科目3".
            Assert.Equal("科目3", db.getDataTable("select 内容 from 系统设置 where ID=@0", ids[2]).Rows[0][0]);
            Assert.Equal(5, db.getDataTable("select * from 系统设置 where len(标识)=2").Rows.Count);
            // Rnd(ID-timer()) is an Access-style random order; only the TOP count is checked.
            Assert.Equal(2, db.getDataTable("select top 2 ID from 系统设置 ORDER BY Rnd(ID-timer())").Rows.Count);
            Assert.Equal(3, new MyModule("组卷").getDataTable("select top 3 ID from 题库 ORDER BY NEWID()").Rows.Count);
            Assert.Null(db.getnumsql("select nothing from 无此表"));
        }
    }
}
