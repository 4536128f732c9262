/*
 * Edits the saved software title. With no saved title, the box is prefilled with the brand
 * followed by SoftName minus its first two characters; a SoftName of two characters or fewer
 * leaves the box empty. Saving writes the trimmed box text, empty included.
 */
using System;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using QuizshowRegClass;

namespace ObraRia
{
    /// <summary>设置标题：保存到 config.ini 的 [标题] biaoti；为空则下次启动时恢复默认标题</summary>
    public partial class biaoti : Form
    {
        public biaoti()
        {
            InitializeComponent();
            string title = Class_Function.ReadIniStr("标题", "biaoti").Trim();
            // 未设置时显示默认标题
            this.txt_title.Text = title == "" && PublicRegVar.SoftName.Length > 2 ? PublicRegVar.proinfo.brand + PublicRegVar.SoftName.Substring(2) : title;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("设置标题-保存");
            try
            {
                Class_Function.WriteIni("标题", "biaoti", this.txt_title.Text.Trim());
                DialogUtil.Tip("保存成功！");
                // Setting DialogResult closes the modal dialog with OK; after a write error the
                // dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
    }
}
