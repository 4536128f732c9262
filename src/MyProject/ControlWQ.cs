/*
 * Shows and edits the 错题汇总 rows of the user held in MyProjectPublicVar.userid. The owner passes
 * the list query to ini, which keeps it in sql so that adds and deletes reload the same list.
 * Adding is refused until ini has run and a user is chosen. The typed ID must exist in 题库, and a
 * delete removes each selected row by its id column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;

namespace MyProject
{
    /// <summary>人员管理右侧：选中用户的错题（错题汇总），按题库 ID 添加，删除选中行</summary>
    public partial class ControlWQ : UserControl
    {
        private MyModule MyMC = new MyModule();
        /// <summary>当前列表的查询，增删后据此重新载入</summary>
        private string sql;

        public ControlWQ()
        {
            InitializeComponent();
        }

        public void ini(string sql)
        {
            this.sql = sql;
            try
            {
                // The name is looked up from userid on every load; a null result adds nothing
                // after the prefix.
                lab_user.Text = "用户：" + MyMC.getnumsql("select 姓名 from 用户管理 where ID=@0", MyProjectPublicVar.userid);
                dg.DataSource = MyMC.getDataTable(sql);
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("人员管理-添加错题");
            if (string.IsNullOrEmpty(MyProjectPublicVar.userid) || sql == null)
            {
                DialogUtil.Tip("请先在左侧点击“查看错题”选择用户");
                return;
            }
            try
            {
                int id;
                // Example: "12a" fails the parse, and "12" passes only if 题库 has a row with ID 12;
                // both failures show the same message.
                if (!int.TryParse(txt_id.Text.Trim(), out id) || MyMC.getnumsql("select ID from 题库 where ID=@0", id) == null)
                {
                    DialogUtil.Tip("题库中没有ID为“" + txt_id.Text.Trim() + "”的题目");
                    return;
                }
                MyMC.getsqlcom("insert into 错题汇总(用户ID,题目ID) values (@0,@1)", new object[] { MyProjectPublicVar.userid, id });
                // The box is cleared only after the insert succeeds.
                txt_id.Text = "";
                ini(sql);
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("人员管理-删除错题");
            // MultiSelect is left at the grid default, so several full rows may be selected.
            if (dg.SelectedRows.Count == 0)
            {
                DialogUtil.Tip("请选择一条记录");
                return;
            }
            try
            {
                List<SqlStrParameter> sqllist = new List<SqlStrParameter>();
                foreach (DataGridViewRow row in dg.SelectedRows)
                {
                    // The query given to ini must return a column named id; all deletes are sent
                    // in one getsqlcom call.
                    sqllist.Add(new SqlStrParameter("delete from 错题汇总 where id=@0", row.Cells["id"].Value));
                }
                MyMC.getsqlcom(sqllist);
                ini(sql);
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
    }
}
