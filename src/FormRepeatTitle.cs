/*
 * Finds questions in the current subject whose visible text repeats. FindRepeats loads the
 * subject's questions, reduces each 题目 to plain text with PlainText, and keeps the groups of two
 * or more. The form shows them in the grid on load, deletes the selected rows by ID in one
 * transaction, and then reloads the list.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using MyProject;

namespace ObraRia
{
    /// <summary>题目查重：列出当前科目中题目文字与别的题相同的题，相同的排在一起；删除所选的题</summary>
    public partial class FormRepeatTitle : Form
    {
        MyModule MyMC = new MyModule();

        public FormRepeatTitle()
        {
            InitializeComponent();
        }

        /// <summary>题目的文字：HTML 标记换成空格，连续空白只留一个</summary>
        internal static string PlainText(object html)
        {
            // Tags become spaces before entities are decoded, so an encoded &lt; stays as text.
            // For example, <p>A&nbsp; b</p> gives A b, since the non-breaking space counts as
            // whitespace.
            return Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(html.ToString(), "<[^>]*>", " ")), "\\s+", " ").Trim();
        }

        /// <summary>科目中文字重复的题，按题目分组、组内按 ID 排列；题目、答案显示为文字</summary>
        public static DataTable FindRepeats(string kemu)
        {
            DataTable dt = new MyModule().getDataTable("select ID,题目,答案,题目类型,章节,知识点,难易程度 from 题库 where 科目=@0 order by ID", kemu);
            DataTable repeats = dt.Clone();
            // Empty text never counts as a repeat. GroupBy keeps first-seen order over the
            // ID-sorted rows, so groups are ordered by their lowest ID.
            foreach (DataRow row in dt.Rows.Cast<DataRow>().GroupBy(r => PlainText(r["题目"])).Where(g => g.Key != "" && g.Count() > 1).SelectMany(g => g))
            {
                // Clone copies only the columns, so rows are added as value arrays with 题目 and 答案
                // replaced by their plain text.
                repeats.Rows.Add(row.ItemArray.Select((v, i) => dt.Columns[i].ColumnName == "题目" || dt.Columns[i].ColumnName == "答案" ? PlainText(v) : v).ToArray());
            }
            return repeats;
        }

        private void LoadRepeats()
        {
            dataGridView1.DataSource = FindRepeats(MyProjectPublicVar.kemu);
            lbl_count.Text = dataGridView1.Rows.Count == 0 ? "没有重复的题目" : "重复的题目：" + dataGridView1.Rows.Count + "道";
        }

        private void FormRepeatTitle_Load(object sender, EventArgs e)
        {
            LogHelper.AppendLog("题目查重");
            // Without a current subject, the form closes before it queries anything.
            if (!ImportTextFrm.HasKemu())
            {
                Close();
                return;
            }
            try
            {
                LoadRepeats();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("题目查重-删除");
            if (dataGridView1.SelectedRows.Count == 0)
            {
                DialogUtil.Tip("请选择要删除的题目！");
                return;
            }
            if (!DialogUtil.Confim("确定删除所选的" + dataGridView1.SelectedRows.Count + "道题目吗？"))
            {
                return;
            }
            try
            {
                MyMC.getsqlcom(dataGridView1.SelectedRows.Cast<DataGridViewRow>().Select(r => new SqlStrParameter("delete from 题库 where id=?", r.Cells["ID"].Value)).ToList());
                LoadRepeats();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
    }
}
