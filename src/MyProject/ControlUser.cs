/*
 * Manages users in 用户管理. ini loads the grid, selecting a row copies its fields into the text
 * boxes, and the add and edit buttons save those boxes through Save. The 查看错题 button column stores
 * the row's ID in MyProjectPublicVar.userid and raises BtnCellClicked so the owner can show that
 * user's wrong questions. A delete that removes the user currently being viewed raises the event
 * again and then clears userid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;

namespace MyProject
{
    /// <summary>人员管理：用户的添加、修改、删除；“查看错题”列选中用户并通知主窗口</summary>
    public partial class ControlUser : UserControl
    {
        public delegate void BtnCellClickHandle(object sender, EventArgs e);
        /// <summary>
        /// Subscribers read the chosen user from MyProjectPublicVar.userid, which is set before the
        /// event is raised, not from the event args.
        /// </summary>
        public event BtnCellClickHandle BtnCellClicked;
        private MyModule MyMC = new MyModule();

        public ControlUser()
        {
            InitializeComponent();
        }

        /// <summary>载入用户列表</summary>
        public void ini()
        {
            try
            {
                // Load failures are only logged, so the grid keeps its previous data.
                dg.DataSource = MyMC.getDataTable("select ID,姓名,学号,身份证号 from 用户管理 order by ID");
            }
            catch (Exception ex)
            {
                LogHelper.AppendLog(ex);
            }
        }

        private string SelectedId()
        {
            // Reads the hidden col_id cell; null means no current row, which the edit and delete
            // buttons treat as nothing selected.
            return dg.CurrentRow == null ? null : dg.CurrentRow.Cells["col_id"].Value.ToString();
        }

        private void dg_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, and in that case the boxes keep their
            // text.
            if (dg.CurrentRow == null) return;
            txt_name.Text = dg.CurrentRow.Cells["col_name"].Value.ToString();
            txt_xuehao.Text = dg.CurrentRow.Cells["col_xuehao"].Value.ToString();
            txt_sfz.Text = dg.CurrentRow.Cells["col_sfz"].Value.ToString();
        }

        private void dg_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1, and clicks in other columns are ignored.
            if (e.RowIndex < 0 || dg.Columns[e.ColumnIndex] != col_ct) return;
            LogHelper.AppendLog("人员管理-查看错题");
            MyProjectPublicVar.userid = dg.Rows[e.RowIndex].Cells["col_id"].Value.ToString();
            if (BtnCellClicked != null) BtnCellClicked(this, e);
        }

        /// <summary>添加（id 为 null）或修改用户；姓名必填</summary>
        private void Save(string id)
        {
            if (txt_name.Text.Trim() == "")
            {
                DialogUtil.Tip("请输入姓名");
                return;
            }
            try
            {
                // The order matches @0 to @2; for an update, the ID is appended as @3.
                List<object> args = new List<object> { txt_name.Text.Trim(), txt_xuehao.Text.Trim(), txt_sfz.Text.Trim() };
                if (id == null)
                    MyMC.getsqlcom("insert into 用户管理(姓名,学号,身份证号) values (@0,@1,@2)", args.ToArray());
                else
                {
                    args.Add(id);
                    MyMC.getsqlcom("update 用户管理 set 姓名=@0,学号=@1,身份证号=@2 where ID=@3", args.ToArray());
                }
                ini();
                DialogUtil.Tip(id == null ? "添加成功！" : "修改成功！");
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("人员管理-添加");
            Save(null);
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("人员管理-修改");
            // Both calls read the same current row, so the ID checked is the ID saved.
            if (SelectedId() == null)
                DialogUtil.Tip("请选择一条记录");
            else
                Save(SelectedId());
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("人员管理-删除");
            string id = SelectedId();
            if (id == null)
            {
                DialogUtil.Tip("请选择一条记录");
                return;
            }
            // The name shown comes from the text box, which dg_SelectionChanged filled from the
            // current row.
            if (!DialogUtil.Confim("您确定要删除用户“" + txt_name.Text + "”及其错题吗？")) return;
            // Both deletes go through one getsqlcom call, with the 错题汇总 rows first and then the
            // user row.
            try
            {
                // 用户的错题随用户一起删除
                MyMC.getsqlcom(new List<SqlStrParameter> { new SqlStrParameter("delete from 错题汇总 where 用户ID=@0", id), new SqlStrParameter("delete from 用户管理 where ID=@0", id) });
                ini();
                // 删除的是右侧正在查看的用户：主窗口重新载入（已空的）错题列表，之后添加错题须重新选择用户
                if (id == MyProjectPublicVar.userid)
                {
                    if (BtnCellClicked != null) BtnCellClicked(this, e);
                    MyProjectPublicVar.userid = null;
                }
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
    }
}
