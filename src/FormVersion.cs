/*
 * Shows this build's version next to the newest version that the 组卷 database lists for this
 * software, comparing them with System.Version. Any failure, such as a malformed version string,
 * is shown and logged instead.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using QuizshowRegClass;

namespace ObraRia
{
    /// <summary>版本检测：本软件的版本和系统题库登记的最新版本</summary>
    public partial class FormVersion : Form
    {
        public FormVersion()
        {
            InitializeComponent();
            this.lb_current.Text = "当前版本：" + MyModule.softversion;
            try
            {
                DataTable dt = new MyModule("组卷").getDataTable("select 版本号 from 版本 where 软件=@0", PublicRegVar.SoftName);
                string newest = Newest(dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                this.lb_newest.Text = "最新版本：" + (newest ?? "无");
                // When no versions are listed, the build counts as current.
                this.lb_result.Text = newest != null && IsNewer(newest, MyModule.softversion) ? "发现新版本，请联系软件供应商获取更新。" : "当前已是最新版本。";
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        /// <summary>按版本号（而非字符串）取最大的一个；没有时为 null</summary>
        public static string Newest(string[] versions)
        {
            // Compares numerically, so 1.10 beats 1.9; an empty array gives null.
            return versions.OrderByDescending(v => new Version(v)).FirstOrDefault();
        }

        /// <summary>newest 是否比 current 新</summary>
        public static bool IsNewer(string newest, string current)
        {
            // Missing parts rank lower, so IsNewer("1.2.0", "1.2") is true.
            return new Version(newest) > new Version(current);
        }
    }
}
