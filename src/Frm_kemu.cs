/*
 * Manages subjects, which are the 系统设置 rows whose 标识 has two characters. The grid lists them, and
 * its selection fills the name box. Add inserts a row under a flag from NewFlag, and Edit renames
 * the subject in 系统设置 and in the tables that store it by name. Delete removes the subject's flag
 * subtree through DeleteFlag, along with its question types. Each change reloads the grid through
 * ini.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;

namespace ObraRia
{
    /// <summary>
    /// 科目管理：系统设置中标识为两位的行
    /// </summary>
    public partial class Frm_kemu : Form
    {
        MyModule MyMC = new MyModule();

        public Frm_kemu()
        {
            InitializeComponent();
            ini();
        }

        /// <summary>
        /// 新标识：上级标识加两位数字 01..99 中此级尚未用过的第一个（科目的上级为空）
        /// </summary>
        public static string NewFlag(MyModule db, string parent)
        {
            // Filtering on both length and prefix picks only direct children: for parent 01 it
            // reads the flags of length 4 that start with 01.
            var used = db.getDataTable("select 标识 from 系统设置 where len(标识)=@0 and 标识 like @1", parent.Length + 2, parent + "%").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            // Returns the lowest unused two-digit suffix: if 01 and 03 are used at the top level,
            // the result is 02. When 01 to 99 are all taken, it throws.
            for (int i = 1; i < 100; i++)
            {
                if (!used.Contains(parent + i.ToString("00")))
                    return parent + i.ToString("00");
            }
            throw new Exception("此级已无可用的标识");
        }

        /// <summary>
        /// 删除标识为 flag 的节点及其下各行
        /// </summary>
        public static void DeleteFlag(MyModule db, string flag)
        {
            // The prefix match removes the node and every descendant, e.g. flag 01 also removes
            // 0101 and 010203.
            db.getsqlcom("delete from 系统设置 where 标识 like @0", new object[] { flag + "%" });
        }

        public void ini()
        {
            // The alias 科目 matches the grid column's DataPropertyName, and ID is kept for
            // btn_edit_Click.
            dataGridView1.DataSource = MyMC.getDataTable("select ID,标识,内容 as 科目 from 系统设置 where len(标识)=2 order by 标识");
        }

        DataRow Selected()
        {
            // CurrentRow is null when the grid is empty, so callers check for null.
            return dataGridView1.CurrentRow == null ? null : ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (Selected() != null)
                txt_name.Text = Selected()["科目"].ToString();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("科目管理-添加");
            if (txt_name.Text.Trim() == "")
            {
                DialogUtil.Tip("科目名称不能为空！");
                return;
            }
            try
            {
                MyMC.getsqlcom("insert into 系统设置 (标识,内容) values (@0,@1)", new object[] { NewFlag(MyMC, ""), txt_name.Text.Trim() });
                ini();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("科目管理-修改");
            if (Selected() == null || txt_name.Text.Trim() == "")
            {
                DialogUtil.Tip("请选择科目并输入名称！");
                return;
            }
            try
            {
                // 题库和试卷管理按名称记科目，随之改名
                string name = txt_name.Text.Trim(), old = Selected()["科目"].ToString();
                // The old name is read before any update; the two later statements move every 题库
                // and 试卷管理 row stored under the old name to the new one.
                MyMC.getsqlcom(new List<SqlStrParameter>
                {
                    new SqlStrParameter("update 系统设置 set 内容=@0 where ID=@1", name, Selected()["ID"]),
                    new SqlStrParameter("update 题库 set 科目=@0 where 科目=@1", name, old),
                    new SqlStrParameter("update 试卷管理 set 科目=@0 where 科目=@1", name, old),
                });
                ini();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("科目管理-删除");
            DataRow row = Selected();
            if (row == null || !DialogUtil.Confim("确定删除科目“" + row["科目"] + "”及其章节、知识点和题型设置吗？"))
                return;
            try
            {
                DeleteFlag(MyMC, row["标识"].ToString());
                // 题型设置 keys question types by the subject's 标识 rather than its name, so they are
                // deleted by flag.
                MyMC.getsqlcom("delete from 题型设置 where 科目=@0", new object[] { row["标识"] });
                ini();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
