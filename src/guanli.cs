/*
 * Lists the paper register rows (试卷管理) of the subject held in MyProjectPublicVar.kemu, newest ID
 * first, and acts on the selected row. Export rebuilds the paper's per-type settings and writes it
 * to a Word file. It reads the type and score pairs stored in the row's 备注 and looks up their
 * descriptions and blank-line counts in 题型设置. It finds those through the subject's two-character
 * 标识 in 系统设置. Delete removes the register row together with the paper's question rows, then
 * reloads the grid. The constructor loads nothing, so ini must be called before the grid shows any
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using MyProject;

namespace ObraRia
{
    /// <summary>
    /// 试卷管理：主窗口所选科目的试卷登记，可再次导出或删除
    /// </summary>
    public partial class guanli : UserControl
    {
        DataClass.MyModule My = new DataClass.MyModule();

        public guanli()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null subject is sent as an empty string. Delete calls this again to reload the grid
        /// after removing a paper.
        /// </summary>
        public void ini()
        {
            // With this off, the grid shows only the columns it already has rather than one per
            // table column.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = My.getDataTable("select * from 试卷管理 where 科目=@0 order by ID desc", MyProjectPublicVar.kemu ?? "");
            // The first style is set only when none is chosen, so a reload keeps the user's
            // choice.
            if (cmb_style.SelectedIndex < 0)
            {
                cmb_style.SelectedIndex = 0;
            }
        }

        /// <summary>选中试卷的登记行；没有选中时提示并返回 null</summary>
        private DataRow SelectedPaper()
        {
            // Rows that are not backed by a DataRowView count as no selection, so later code can
            // cast safely.
            if (dataGridView1.CurrentRow == null || !(dataGridView1.CurrentRow.DataBoundItem is DataRowView))
            {
                DialogUtil.Tip("您没有选中任何试卷!");
                return null;
            }
            return ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("试卷管理-导出");
            DataRow row = SelectedPaper();
            if (row == null)
            {
                return;
            }
            // Titles and file names follow 随机组卷: styles 2 and 3 are both 试卷.
            string stylestr = new[] { "题目", "答案", "试卷", "试卷" }[Math.Max(cmb_style.SelectedIndex, 0)];
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "文档(*.doc;*.docx)|*.doc;*.docx;";
            saveFileDialog1.Title = "请选择" + stylestr + "保存路径";
            saveFileDialog1.RestoreDirectory = true;
            // For example, subject "数学 " with style 1 gives the default name "数学答案.doc". An
            // unselected style (-1) is clamped to 0, so the name ends in "题目.doc".
            saveFileDialog1.FileName = row["科目"].ToString().Trim() + stylestr + ".doc";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The style goes to Export as its index text, "0" to "3", with the same clamp.
                    // The success tip shows only if Export returns without throwing; any exception
                    // is shown and logged instead.
                    Export(row, Math.Max(cmb_style.SelectedIndex, 0).ToString(), saveFileDialog1.FileName, btn_yes.Checked);
                    DialogUtil.Tip("试卷导出成功！");
                }
                catch (Exception ex)
                {
                    DialogUtil.Tip(ex);
                    LogHelper.AppendLog(ex);
                }
            }
        }

        /// <summary>把登记行的试卷按样式 style（"0".."3"）再写到 fileName</summary>
        public void Export(DataRow row, string style, string fileName, bool showId)
        {
            string kemu = row["科目"].ToString();
            // 题型设置.科目 holds the subject's two-character 标识, not its name.
            object flag = My.getnumsql("select 标识 from 系统设置 where 内容=@0 and len(标识)=2", kemu);
            // If the subject has no two-character 标识, the query uses an empty string. When no type
            // row matches, each setting gets an empty description and 0 blank lines.
            DataTable types = My.getDataTable("select * from 题型设置 where 科目=@0 order by id", flag == null ? "" : flag.ToString());
            List<TxSetting> settingList = new List<TxSetting>();
            // 备注 holds "type,score" pairs joined by ":", in the order the paper was made.
            foreach (string pair in row["备注"].ToString().Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // LastIndexOf splits at the final comma, so "选择题,2" gives type "选择题" and score 2.
                // A pair with no comma keeps the whole text as the type; TryParse on "" fails and
                // leaves the score at 0.
                int comma = pair.LastIndexOf(',');
                string tx = comma < 0 ? pair : pair.Substring(0, comma);
                double score;
                double.TryParse(comma < 0 ? "" : pair.Substring(comma + 1), out score);
                // If several 题型设置 rows share the type name, the one with the lowest id is used.
                DataRow type = types.Rows.Cast<DataRow>().FirstOrDefault(r => r["题型"].ToString() == tx);
                int konghang = 0;
                if (type != null)
                {
                    // An empty or non-numeric 空行 leaves konghang at 0.
                    int.TryParse(type["空行"].ToString(), out konghang);
                }
                settingList.Add(new TxSetting { Tx = tx, Score = score, MiaoShu = type == null ? "" : type["描述"].ToString(), konghang = konghang });
            }
            DataClass.DealAsposeWord.DealAsposeWord.Make(QuizshowRegClass.PublicRegVar.boolreg, settingList, style, row["试卷编号"].ToString(), row["版式"].ToString(), row["标题"].ToString(), kemu, fileName, showId);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("试卷管理-删除");
            DataRow row = SelectedPaper();
            // Returns without touching the database when nothing is selected or the user declines.
            if (row == null || !DialogUtil.Confim("您确定要删除试卷" + row["试卷编号"] + "吗？"))
            {
                return;
            }
            try
            {
                // The register row and the paper's question rows go in one transaction.
                My.getsqlcom(new List<SqlStrParameter>
                {
                    new SqlStrParameter("delete from 试卷 where 试卷编号=@0", row["试卷编号"].ToString()),
                    new SqlStrParameter("delete from 试卷管理 where ID=@0", row["ID"])
                });
                // The grid is reloaded only after both deletes succeed; on an exception it keeps
                // showing the old rows.
                ini();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
    }
}
