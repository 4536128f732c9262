using System.Drawing;
using System.Windows.Forms;

namespace ObraRia
{
    partial class Frm_kuangjia
    {
        public SplitContainer splitContainer1;
        public Label lbl_tishi;
        public TreeView treeView1;
        public TextBox txt_name;
        public Button btn_addzj, btn_addzsd, btn_rename, btn_delnode;
        public DataGridView dataGridView1;
        public TextBox txt_tixing, txt_miaoshu;
        public NumericUpDown num_konghang;
        public Button btn_addtx, btn_edittx, btn_deltx;

        static Button NewButton(string text, int x, int y, System.EventHandler click)
        {
            Button b = new Button { Text = text, Location = new Point(x, y), Size = new Size(84, 28) };
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            this.lbl_tishi = new Label { Text = "请先在“科目管理”中添加科目，并在主窗口选择科目。", Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.Red };
            this.splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 324, Enabled = false };
            this.splitContainer1.SplitterMoving += new SplitterCancelEventHandler(this.splitContainer1_SplitterMoving);

            // 左：章节、知识点
            this.treeView1 = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            this.txt_name = new TextBox { Location = new Point(52, 8), Size = new Size(230, 21) };
            this.btn_addzj = NewButton("添加章节", 4, 38, this.btn_addzj_Click);
            this.btn_addzsd = NewButton("添加知识点", 94, 38, this.btn_addzsd_Click);
            this.btn_rename = NewButton("重命名", 4, 72, this.btn_rename_Click);
            this.btn_delnode = NewButton("删除", 94, 72, this.btn_delnode_Click);
            Panel left = new Panel { Dock = DockStyle.Bottom, Height = 106 };
            left.Controls.AddRange(new Control[] { new Label { Text = "名称:", Location = new Point(4, 12), AutoSize = true }, this.txt_name, this.btn_addzj, this.btn_addzsd, this.btn_rename, this.btn_delnode });
            GroupBox box1 = new GroupBox { Text = "章节和知识点", Dock = DockStyle.Fill };
            box1.Controls.Add(this.treeView1);
            box1.Controls.Add(left);
            this.splitContainer1.Panel1.Controls.Add(box1);

            // 右：题型设置
            this.dataGridView1 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, RowHeadersVisible = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            foreach (string name in new[] { "题型", "描述", "空行" })
                this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = name, HeaderText = name, DataPropertyName = name });
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.txt_tixing = new TextBox { Location = new Point(52, 8), Size = new Size(160, 21) };
            this.txt_miaoshu = new TextBox { Location = new Point(270, 8), Size = new Size(260, 21) };
            this.num_konghang = new NumericUpDown { Location = new Point(588, 8), Size = new Size(60, 21), Maximum = 50 };
            this.btn_addtx = NewButton("添加题型", 52, 38, this.btn_addtx_Click);
            this.btn_edittx = NewButton("修改题型", 142, 38, this.btn_edittx_Click);
            this.btn_deltx = NewButton("删除题型", 232, 38, this.btn_deltx_Click);
            Panel right = new Panel { Dock = DockStyle.Bottom, Height = 72 };
            right.Controls.AddRange(new Control[] { new Label { Text = "题型:", Location = new Point(4, 12), AutoSize = true }, this.txt_tixing, new Label { Text = "描述:", Location = new Point(222, 12), AutoSize = true }, this.txt_miaoshu, new Label { Text = "空行:", Location = new Point(540, 12), AutoSize = true }, this.num_konghang, this.btn_addtx, this.btn_edittx, this.btn_deltx });
            GroupBox box2 = new GroupBox { Text = "题型设置", Dock = DockStyle.Fill };
            box2.Controls.Add(this.dataGridView1);
            box2.Controls.Add(right);
            this.splitContainer1.Panel2.Controls.Add(box2);

            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.lbl_tishi);
            this.Size = new Size(1070, 388);
        }
    }
}
