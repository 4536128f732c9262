/*
 * Checks an operator's name and password against the 操作员 table and, on success, stores the trimmed
 * name in MyProjectPublicVar.Names and logs the login. The loggedIn flag decides, when the form
 * closes, whether MyProjectPublicVar.exit is set.
 */
using System;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using MyProject;

namespace ObraRia
{
    /// <summary>操作员登录；关闭或取消则退出程序</summary>
    public partial class Login : Form
    {
        private readonly MyModule MyMc = new MyModule();
        private bool loggedIn;

        public Login()
        {
            InitializeComponent();
        }

        /// <summary>核对操作员表中的姓名和密码，成功时记下操作员</summary>
        public bool CheckLogin(string name, string password)
        {
            // The name is trimmed but the password is passed as typed; a null scalar result means
            // no matching row.
            if (MyMc.getnumsql("select ID from 操作员 where 姓名=@0 and 密码=@1", name.Trim(), password) == null)
            {
                return false;
            }
            MyProjectPublicVar.Names = name.Trim();
            return true;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (!CheckLogin(txt_name.Text, txt_pwd.Text))
            {
                DialogUtil.Tip("用户名或密码错误！");
                return;
            }
            LogHelper.AppendLog("登录：" + MyProjectPublicVar.Names);
            // Set before Close so the FormClosed handler sees the successful login.
            loggedIn = true;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without a login the program ends, and the main window closes without asking.
            MyProjectPublicVar.exit = !loggedIn;
        }
    }
}
