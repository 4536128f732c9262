/*
 * Lets the operator named by MyProjectPublicVar.Names change name and password. The button handler
 * passes the four boxes to Save, which validates the input, checks the old password against that
 * 操作员 row, then updates the row and the shared name. The dialog closes with OK only after a
 * successful save.
 */
using System;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using MyProject;

namespace ObraRia
{
    /// <summary>用户设置：登录的操作员修改自己的姓名和密码（须输入原密码）</summary>
    public partial class F_user : Form
    {
        private readonly MyModule MyMc = new MyModule();

        public F_user()
        {
            InitializeComponent();
            this.txt_name.Text = MyProjectPublicVar.Names;
        }

        /// <summary>核对原密码后保存；新密码为空时保留原密码</summary>
        public bool Save(string name, string oldPassword, string newPassword, string confirm)
        {
            if (name.Trim() == "")
            {
                DialogUtil.Warnning("姓名不能为空！");
                return false;
            }
            if (newPassword != confirm)
            {
                DialogUtil.Warnning("两次输入的新密码不一致！");
                return false;
            }
            try
            {
                // getnumsql returns null both when no row matches and when the query fails, so
                // either case shows as a wrong old password.
                object id = MyMc.getnumsql("select ID from 操作员 where 姓名=@0 and 密码=@1", MyProjectPublicVar.Names, oldPassword);
                if (id == null)
                {
                    DialogUtil.Warnning("原密码错误！");
                    return false;
                }
                // An empty new password writes the old one back, so only the name changes.
                MyMc.getsqlcom("update 操作员 set 姓名=@0,密码=@1 where ID=@2", new object[] { name.Trim(), newPassword == "" ? oldPassword : newPassword, id });
                // Later saves look up the operator by this new name.
                MyProjectPublicVar.Names = name.Trim();
                DialogUtil.Tip("修改成功！");
                return true;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
                return false;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("用户设置-保存");
            if (Save(txt_name.Text, txt_old.Text, txt_new.Text, txt_confirm.Text))
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
