namespace ObraRia
{
    partial class Frm_Sg1
    {
        public System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_kemu;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_Level;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel4;
        private Paway.Windows.Forms.QQButton btn_Add;
        private Paway.Windows.Forms.QQButton but_del;
        private Paway.Windows.Forms.QQButton but_alldel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_No;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_biaoti;
        private System.Windows.Forms.GroupBox group_score;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label11;
        private Paway.Windows.Forms.QQRadioButton btn_yes;
        private Paway.Windows.Forms.QQRadioButton btn_no;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmb_banshi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmb_style;
        private Paway.Windows.Forms.QQButton btn_Born;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        private void InitializeComponent()
        {
            var list = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 左：科目与章节知识点树
            this.label1 = new System.Windows.Forms.Label { Text = "科    目:", Location = new System.Drawing.Point(17, 12), AutoSize = true };
            this.cmb_kemu = new System.Windows.Forms.ComboBox { DropDownStyle = list, Location = new System.Drawing.Point(79, 8), Size = new System.Drawing.Size(112, 20) };
            this.panel3 = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 36 };
            this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cmb_kemu });
            this.treeView1 = new System.Windows.Forms.TreeView { Dock = System.Windows.Forms.DockStyle.Fill, HideSelection = false, ItemHeight = 25, ShowPlusMinus = false };
            this.groupBox3 = new System.Windows.Forms.GroupBox { Text = "科目章节", Dock = System.Windows.Forms.DockStyle.Left, Width = 217 };
            this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] { this.treeView1, this.panel3 });
            // 中：题型、难易度，题目列表，试卷中的题目
            this.label7 = new System.Windows.Forms.Label { Text = "题  型:", Location = new System.Drawing.Point(13, 14), AutoSize = true };
            this.cmbType = new System.Windows.Forms.ComboBox { DropDownStyle = list, Location = new System.Drawing.Point(63, 10), Size = new System.Drawing.Size(112, 20) };
            this.label3 = new System.Windows.Forms.Label { Text = "难易度:", Location = new System.Drawing.Point(190, 14), AutoSize = true };
            this.cmb_Level = new System.Windows.Forms.ComboBox { DropDownStyle = list, Location = new System.Drawing.Point(240, 10), Size = new System.Drawing.Size(90, 20) };
            this.panel6 = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 39 };
            this.panel6.Controls.AddRange(new System.Windows.Forms.Control[] { this.label7, this.cmbType, this.label3, this.cmb_Level });
            this.dataGridView1 = Grid();
            this.btn_Add = new Paway.Windows.Forms.QQButton { Text = "添    加", Location = new System.Drawing.Point(90, 6), Size = new System.Drawing.Size(82, 26), IsShowBorder = true };
            this.but_del = new Paway.Windows.Forms.QQButton { Text = "移    除", Location = new System.Drawing.Point(178, 6), Size = new System.Drawing.Size(82, 26), IsShowBorder = true };
            this.but_alldel = new Paway.Windows.Forms.QQButton { Text = "全部移除", Location = new System.Drawing.Point(266, 6), Size = new System.Drawing.Size(82, 26), IsShowBorder = true };
            this.panel4 = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 37 };
            this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] { this.btn_Add, this.but_del, this.but_alldel });
            this.dataGridView2 = Grid();
            this.groupBox4 = new System.Windows.Forms.GroupBox { Text = "试卷题目", Dock = System.Windows.Forms.DockStyle.Bottom, Height = 170 };
            this.groupBox4.Controls.Add(this.dataGridView2);
            // 右：试卷信息
            this.label5 = new System.Windows.Forms.Label { Text = "试卷编号:", Location = new System.Drawing.Point(7, 15), AutoSize = true };
            this.txt_No = new System.Windows.Forms.TextBox { Enabled = false, Location = new System.Drawing.Point(72, 12), Size = new System.Drawing.Size(138, 21), TextAlign = System.Windows.Forms.HorizontalAlignment.Right };
            this.label10 = new System.Windows.Forms.Label { Text = "试卷标题:", Location = new System.Drawing.Point(7, 42), AutoSize = true };
            this.txt_biaoti = new System.Windows.Forms.TextBox { Multiline = true, Location = new System.Drawing.Point(72, 43), Size = new System.Drawing.Size(138, 31) };
            this.panel1 = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 79 };
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label5, this.txt_No, this.label10, this.txt_biaoti });
            this.group_score = new System.Windows.Forms.GroupBox { Text = "分值设置", Dock = System.Windows.Forms.DockStyle.Fill };
            this.label11 = new System.Windows.Forms.Label { Text = "是否显示题目ID:", Location = new System.Drawing.Point(9, 14), AutoSize = true };
            this.btn_yes = new Paway.Windows.Forms.QQRadioButton { Text = "是", Checked = true, Location = new System.Drawing.Point(120, 12), Size = new System.Drawing.Size(35, 16) };
            this.btn_no = new Paway.Windows.Forms.QQRadioButton { Text = "否", Location = new System.Drawing.Point(174, 12), Size = new System.Drawing.Size(35, 16) };
            this.label9 = new System.Windows.Forms.Label { Text = "版     式:", Location = new System.Drawing.Point(9, 43), AutoSize = true };
            this.cmb_banshi = new System.Windows.Forms.ComboBox { DropDownStyle = list, Location = new System.Drawing.Point(80, 39), Size = new System.Drawing.Size(129, 20) };
            this.cmb_banshi.Items.AddRange(new object[] { "A3横版", "A4竖版", "B5竖版" });
            this.label8 = new System.Windows.Forms.Label { Text = "样     式:", Location = new System.Drawing.Point(9, 70), AutoSize = true };
            this.cmb_style = new System.Windows.Forms.ComboBox { DropDownStyle = list, Location = new System.Drawing.Point(80, 66), Size = new System.Drawing.Size(129, 20) };
            this.cmb_style.Items.AddRange(new object[] { "题目", "答案", "一个题目一个答案", "所有题目所有答案" });
            this.btn_Born = new Paway.Windows.Forms.QQButton { Text = "生   成", Location = new System.Drawing.Point(37, 90), Size = new System.Drawing.Size(152, 35), IsShowBorder = true };
            this.panel2 = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 135 };
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label11, this.btn_yes, this.btn_no, this.label9, this.cmb_banshi, this.label8, this.cmb_style, this.btn_Born });
            this.groupBox5 = new System.Windows.Forms.GroupBox { Text = "试卷信息", Dock = System.Windows.Forms.DockStyle.Right, Width = 223 };
            this.groupBox5.Controls.AddRange(new System.Windows.Forms.Control[] { this.group_score, this.panel2, this.panel1 });
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog { Filter = "文档(*.doc;*.docx)|*.doc;*.docx;", RestoreDirectory = true };

            this.cmb_kemu.SelectedIndexChanged += new System.EventHandler(this.cmb_kemu_SelectedIndexChanged);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.Filter_Changed);
            this.cmb_Level.SelectedIndexChanged += new System.EventHandler(this.Filter_Changed);
            this.btn_Add.Click += new System.EventHandler(this.btnAdd_Click);
            this.but_del.Click += new System.EventHandler(this.but_del_Click);
            this.but_alldel.Click += new System.EventHandler(this.but_alldel_Click);
            this.btn_Born.Click += new System.EventHandler(this.btnBorn_Click);
            this.Load += new System.EventHandler(this.Frm_Sg_Load);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataGridView1, this.panel4, this.groupBox4, this.panel6, this.groupBox3, this.groupBox5 });
            this.DoubleBuffered = true;
            this.Name = "Frm_Sg1";
            this.Size = new System.Drawing.Size(1093, 465);
        }

        /// <summary>题目列表：ID、题型、难易程度、章节、知识点、题目，整行多选</summary>
        private static System.Windows.Forms.DataGridView Grid()
        {
            var grid = new System.Windows.Forms.DataGridView
            {
                Dock = System.Windows.Forms.DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, ReadOnly = true, RowHeadersVisible = false, AutoGenerateColumns = false,
                SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224)
            };
            foreach (string c in new[] { "ID", "题目类型", "难易程度", "章节", "知识点", "题目" })
            {
                grid.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = c, HeaderText = c, DataPropertyName = c, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable, FillWeight = c == "题目" ? 300 : 60 });
            }
            return grid;
        }
    }
}
