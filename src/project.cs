/*
 * A dialog that edits a simple list whose query, table and field come from
 * MyProjectPublicVar.Mean_SQL, Mean_Table and Mean_Field. Those values must be set before the form
 * is constructed, because the constructor calls ini at once. Add inserts the trimmed text into
 * Mean_Field, and delete removes the selected row by its ID column; both reload the list
 * afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using MyProject;

namespace ObraRia
{
    /// <summary>
    /// 通用设置窗口：列出 Mean_SQL 的行，向 Mean_Table 的 Mean_Field 添加值，删除选中的行
    /// </summary>
    public partial class project : Form
    {
        MyModule MyMC = new MyModule();

        public project()
        {
            InitializeComponent();
            ini();
        }

        public void ini()
        {
            // The column is added only on the first call, so reloads do not duplicate it. A later
            // change to Mean_Field does not retitle or rebind it.
            if (dataGridView1.Columns.Count == 0)
                dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = MyProjectPublicVar.Mean_Field, DataPropertyName = MyProjectPublicVar.Mean_Field });
            dataGridView1.DataSource = MyMC.getDataTable(MyProjectPublicVar.Mean_SQL);
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog(this.Text + "-添加");
            // Whitespace-only input is rejected, and what gets stored is the trimmed text.
            if (txt_value.Text.Trim() == "")
            {
                DialogUtil.Tip("请输入内容！");
                return;
            }
            try
            {
                // Table and field names are placed into the statement text, and only the value is
                // passed as @0.
                MyMC.getsqlcom("insert into " + MyProjectPublicVar.Mean_Table + " (" + MyProjectPublicVar.Mean_Field + ") values (@0)", new object[] { txt_value.Text.Trim() });
                txt_value.Text = "";
                // The box is cleared and the list reloaded only after the insert succeeds; on
                // failure the typed text stays.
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
            LogHelper.AppendLog(this.Text + "-删除");
            if (dataGridView1.CurrentRow == null)
            {
                DialogUtil.Tip("请选择要删除的行！");
                return;
            }
            // Mean_SQL must also select an ID column, because the delete below matches on
            // row["ID"].
            DataRow row = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
            if (!DialogUtil.Confim("确定删除“" + row[MyProjectPublicVar.Mean_Field] + "”吗？"))
                return;
            try
            {
                MyMC.getsqlcom("delete from " + MyProjectPublicVar.Mean_Table + " where ID=@0", new object[] { row["ID"] });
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
