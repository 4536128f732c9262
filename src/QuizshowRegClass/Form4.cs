/*
 * Shows this machine's code and activates with a typed code. The code is accepted only if
 * LicenseServer.Verify approves it for that machine code; only then is it written to the ini file
 * under [注册] 注册码 and PublicRegVar.boolreg set.
 */
using System;
using System.Windows.Forms;
using DataClass.Utils;
using Stubs;

namespace QuizshowRegClass
{
    /// <summary>软件激活：显示本机机器码，把输入的注册码交给注册服务器验证</summary>
    public partial class Form4 : Form
    {
        public Form4()
        {
            InitializeComponent();
            txt_machine.Text = SoftReg.MachineCode();
        }

        /// <summary>激活；注册服务器拒绝时不保存任何内容</summary>
        public bool Activate(string code)
        {
            // Whitespace-only input counts as empty.
            if (string.IsNullOrEmpty(code.Trim()))
            {
                DialogUtil.Tip("请输入注册码！");
                return false;
            }
            if (!LicenseServer.Verify(txt_machine.Text, code.Trim()))
            {
                DialogUtil.Tip("注册码无效，激活失败！");
                return false;
            }
            // Saved trimmed, which matches what CheckReg reads back and trims.
            DataClass.Class_Function.WriteIni("注册", "注册码", code.Trim());
            PublicRegVar.boolreg = true;
            DialogUtil.Tip("激活成功，请重新启动软件！");
            return true;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("软件激活-激活");
            if (Activate(txt_code.Text))
            {
                // On failure the form stays open for another try.
                Close();
            }
        }
    }
}
