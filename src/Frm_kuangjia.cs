/*
 * Lets the user maintain two things for the subject selected in the main window: the chapter and
 * knowledge-point tree kept in 系统设置, and the question types kept in 题型设置. ini must run first. It
 * derives the subject identifier into flag, which every later query and insert uses, and reloads
 * both views. Tree edits create, rename or delete identifiers beneath flag, then reload the tree
 * with the touched node reselected. Type edits write 题型设置 and reload the grid. Renaming a node or
 * a type also rewrites the matching 题库 rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataClass;
using DataClass.DealControl;
using DataClass.Utils;
using MyProject;

namespace ObraRia
{
    /// <summary>
    /// 题型设置页：左边主窗口所选科目的章节、知识点树，右边该科目的题型设置
    /// </summary>
    public partial class Frm_kuangjia : UserControl
    {
        /// <summary>
        /// Shared database helper for every query and update on this page.
        /// </summary>
        MyModule MyMC = new MyModule();
        /// <summary>所选科目的标识；没有科目时为 null</summary>
        string flag;

        public Frm_kuangjia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按主窗口所选科目重新加载树和题型设置
        /// </summary>
        public void ini()
        {
            DataTable dt = MyProjectPublicVar.dtable;
            // The index is range-checked against the table, so a selectindex of -1 or one past the
            // last row yields null and disables the page instead of throwing.
            flag = dt != null && MyProjectPublicVar.selectindex >= 0 && MyProjectPublicVar.selectindex < dt.Rows.Count ? dt.Rows[MyProjectPublicVar.selectindex]["标识"].ToString() : null;
            lbl_tishi.Visible = flag == null;
            splitContainer1.Enabled = flag != null;
            // Cleared before the early return, so no tree, grid or text from the previously
            // selected subject stays visible.
            treeView1.Nodes.Clear();
            dataGridView1.DataSource = null;
            txt_tixing.Text = txt_miaoshu.Text = "";
            if (flag == null)
                return;
            try
            {
                LoadTree(flag);
                LoadTixing();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        /// <summary>加载章节、知识点树并选中标识为 select 的节点</summary>
        void LoadTree(string select)
        {
            // The LIKE prefix returns every row whose identifier starts with flag, in id order.
            // The query always uses the field flag, while the select argument only decides which
            // node gets selected.
            DealControl.CreateTree(MyMC.getDataTable("select * from 系统设置 where 标识 like @0 order by id", flag + "%"), treeView1);
            // Find matches node names at all levels. When nothing matches, the selection is
            // cleared.
            TreeNode[] found = treeView1.Nodes.Find(select, true);
            treeView1.SelectedNode = found.Length > 0 ? found[0] : null;
        }

        void LoadTixing()
        {
            dataGridView1.DataSource = MyMC.getDataTable("select ID,题型,描述,空行 from 题型设置 where 科目=@0 order by id", flag);
        }

        /// <summary>在标识为 parent 的节点下添加名为文本框内容的节点</summary>
        void AddNode(string parent, string what)
        {
            LogHelper.AppendLog("题型设置-添加" + what);
            if (txt_name.Text.Trim() == "")
            {
                DialogUtil.Tip(what + "名称不能为空！");
                return;
            }
            try
            {
                // The new identifier is derived under parent before the insert, and the reload
                // then selects the newly added node.
                string newflag = Frm_kemu.NewFlag(MyMC, parent);
                MyMC.getsqlcom("insert into 系统设置 (标识,内容) values (@0,@1)", new object[] { newflag, txt_name.Text.Trim() });
                LoadTree(newflag);
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_addzj_Click(object sender, EventArgs e)
        {
            AddNode(flag, "章节");
        }

        private void btn_addzsd_Click(object sender, EventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            // Only a node whose name has four characters can take knowledge points. Any other
            // node, or no selection at all, is refused.
            if (node == null || node.Name.Length != 4)
            {
                DialogUtil.Tip("请先选择章节！");
                return;
            }
            AddNode(node.Name, "知识点");
        }

        /// <summary>选中的章节或知识点；选中的是科目或没有选中时为 null</summary>
        TreeNode SelectedChild()
        {
            TreeNode node = treeView1.SelectedNode;
            // Only names longer than two characters pass, so rename and delete act on nothing
            // else.
            if (node != null && node.Name.Length > 2)
                return node;
            DialogUtil.Tip("请选择章节或知识点！");
            return null;
        }

        private void btn_rename_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("题型设置-重命名");
            TreeNode node = SelectedChild();
            if (node == null)
                return;
            if (txt_name.Text.Trim() == "")
            {
                DialogUtil.Tip("名称不能为空！");
                return;
            }
            try
            {
                // 题库按名称记章节（四位标识）和知识点，本科目的题目随之改名
                string column = node.Name.Length == 4 ? "章节" : "知识点";
                MyMC.getsqlcom(new List<SqlStrParameter>
                {
                    new SqlStrParameter("update 系统设置 set 内容=@0 where 标识=@1", txt_name.Text.Trim(), node.Name),
                    new SqlStrParameter("update 题库 set " + column + "=@0 where " + column + "=@1 and 科目=@2", txt_name.Text.Trim(), node.Text, MyProjectPublicVar.kemu),
                });
                // A rename leaves the identifier unchanged, so the same node is reselected.
                LoadTree(node.Name);
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_delnode_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("题型设置-删除节点");
            TreeNode node = SelectedChild();
            if (node == null || !DialogUtil.Confim("确定删除“" + node.Text + "”及其下的知识点吗？"))
                return;
            try
            {
                Frm_kemu.DeleteFlag(MyMC, node.Name);
                // node.Parent is read from the old tree before LoadTree rebuilds it, so the parent
                // of the deleted node ends up selected.
                LoadTree(node.Parent.Name);
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Prefills the name box so that a rename starts from the current text.
            txt_name.Text = e.Node.Text;
        }

        DataRow SelectedTixing()
        {
            // CurrentRow is null when the grid is empty. Otherwise the bound item is a
            // DataRowView, because DataSource is a DataTable.
            return dataGridView1.CurrentRow == null ? null : ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            DataRow row = SelectedTixing();
            if (row == null)
                return;
            txt_tixing.Text = row["题型"].ToString();
            txt_miaoshu.Text = row["描述"].ToString();
            int konghang;
            int.TryParse(row["空行"].ToString(), out konghang);
            // An empty or non-numeric 空行 leaves konghang at 0. The value is clamped because
            // assigning a NumericUpDown a value above Maximum throws; for example, 空行 15 with a
            // Maximum of 10 shows 10.
            num_konghang.Value = Math.Min(konghang, (int)num_konghang.Maximum);
        }

        /// <summary>添加（id 为 null）或修改题型设置的一行</summary>
        void SaveTixing(object id)
        {
            LogHelper.AppendLog(id == null ? "题型设置-添加题型" : "题型设置-修改题型");
            if (txt_tixing.Text.Trim() == "")
            {
                DialogUtil.Tip("题型不能为空！");
                return;
            }
            try
            {
                // Parameter @3 is the row ID when updating and the subject flag when inserting,
                // matching the two statements below.
                object[] args = { txt_tixing.Text.Trim(), txt_miaoshu.Text.Trim(), (int)num_konghang.Value, id ?? flag };
                List<SqlStrParameter> sqls = new List<SqlStrParameter> { new SqlStrParameter(id == null ? "insert into 题型设置 (题型,描述,空行,科目) values (@0,@1,@2,@3)" : "update 题型设置 set 题型=@0,描述=@1,空行=@2 where ID=@3", args) };
                // 题库按名称记题型，修改时本科目的题目随之改名
                if (id != null)
                    sqls.Add(new SqlStrParameter("update 题库 set 题目类型=@0 where 题目类型=@1 and 科目=@2", txt_tixing.Text.Trim(), SelectedTixing()["题型"], MyProjectPublicVar.kemu));
                // Runs the row statement and, when editing, the 题库 rename. The selected grid row,
                // whose old 题型 was read above, is replaced only by the reload that follows.
                MyMC.getsqlcom(sqls);
                LoadTixing();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_addtx_Click(object sender, EventArgs e)
        {
            SaveTixing(null);
        }

        private void btn_edittx_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedTixing();
            if (row == null)
                DialogUtil.Tip("请选择要修改的题型！");
            else
                SaveTixing(row["ID"]);
        }

        private void btn_deltx_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("题型设置-删除题型");
            DataRow row = SelectedTixing();
            if (row == null || !DialogUtil.Confim("确定删除题型“" + row["题型"] + "”吗？"))
                return;
            try
            {
                // Only the 题型设置 row is deleted; 题库 rows that use that type name are left as they
                // are.
                MyMC.getsqlcom("delete from 题型设置 where ID=@0", new object[] { row["ID"] });
                LoadTixing();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        /// <summary>
        /// 调整导航栏宽度，与编辑题目页共用
        /// </summary>
        private void splitContainer1_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            // Saved on every move event. e.SplitX + "" turns the position into the string stored
            // in the ini file.
            Class_Function.WriteIni("系统设置", "导航栏宽度", e.SplitX + "");
        }
    }
}
