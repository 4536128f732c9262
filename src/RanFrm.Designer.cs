namespace ObraRia
{
    partial class RanFrm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RanFrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_Add = new Paway.Windows.Forms.QQButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.group_score = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_no = new Paway.Windows.Forms.QQRadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_yes = new Paway.Windows.Forms.QQRadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_style = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_banshi = new System.Windows.Forms.ComboBox();
            this.btn_Born = new Paway.Windows.Forms.QQButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_No = new System.Windows.Forms.TextBox();
            this.txt_biaoti = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.but_alldel = new Paway.Windows.Forms.QQButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Col_xuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.科目 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.题型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.章节 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.知识点 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.难易程度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.个数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmb_kemu = new System.Windows.Forms.ComboBox();
            this.lab_name = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_name = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.but_del = new Paway.Windows.Forms.QQButton();
            this.num_geshu = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_Level = new System.Windows.Forms.ComboBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_geshu)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Add
            // 
            this.btn_Add.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.btn_Add.DownImage = (System.Drawing.Image)resources.GetObject("btn_Add.DownImage");
            this.btn_Add.Image = null;
            this.btn_Add.IsShowBorder = true;
            this.btn_Add.Location = new System.Drawing.Point(90, 6);
            this.btn_Add.MoveImage = (System.Drawing.Image)resources.GetObject("btn_Add.MoveImage");
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Add.NormalImage")));
            this.btn_Add.Size = new System.Drawing.Size(82, 26);
            this.btn_Add.TabIndex = 43;
            this.btn_Add.Text = "添    加";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.group_score);
            this.groupBox5.Controls.Add(this.panel2);
            this.groupBox5.Controls.Add(this.panel1);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox5.Location = new System.Drawing.Point(655, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(223, 463);
            this.groupBox5.TabIndex = 40;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "试卷信息";
            // 
            // group_score
            // 
            this.group_score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_score.Location = new System.Drawing.Point(3, 96);
            this.group_score.Name = "group_score";
            this.group_score.Size = new System.Drawing.Size(217, 229);
            this.group_score.TabIndex = 71;
            this.group_score.TabStop = false;
            this.group_score.Text = "分值设置";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_no);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.btn_yes);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.cmb_style);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.cmb_banshi);
            this.panel2.Controls.Add(this.btn_Born);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 325);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(217, 135);
            this.panel2.TabIndex = 73;
            // 
            // btn_no
            // 
            this.btn_no.AutoSize = true;
            this.btn_no.BackColor = System.Drawing.Color.Transparent;
            this.btn_no.Location = new System.Drawing.Point(174, 12);
            this.btn_no.Name = "btn_no";
            this.btn_no.Size = new System.Drawing.Size(35, 16);
            this.btn_no.TabIndex = 72;
            this.btn_no.Text = "否";
            this.btn_no.UseVisualStyleBackColor = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 12);
            this.label11.TabIndex = 71;
            this.label11.Tag = "  ";
            this.label11.Text = "是否显示题目ID:";
            // 
            // btn_yes
            // 
            this.btn_yes.AutoSize = true;
            this.btn_yes.BackColor = System.Drawing.Color.Transparent;
            this.btn_yes.Checked = true;
            this.btn_yes.Location = new System.Drawing.Point(120, 12);
            this.btn_yes.Name = "btn_yes";
            this.btn_yes.Size = new System.Drawing.Size(35, 16);
            this.btn_yes.TabIndex = 0;
            this.btn_yes.TabStop = true;
            this.btn_yes.Text = "是";
            this.btn_yes.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 70;
            this.label8.Tag = "  ";
            this.label8.Text = "样     式:";
            // 
            // cmb_style
            // 
            this.cmb_style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_style.FormattingEnabled = true;
            this.cmb_style.Items.AddRange(new object[] {
            "题目",
            "答案",
            "一个题目一个答案",
            "所有题目所有答案"});
            this.cmb_style.Location = new System.Drawing.Point(80, 66);
            this.cmb_style.Name = "cmb_style";
            this.cmb_style.Size = new System.Drawing.Size(129, 20);
            this.cmb_style.TabIndex = 69;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 68;
            this.label9.Tag = "  ";
            this.label9.Text = "版     式:";
            // 
            // cmb_banshi
            // 
            this.cmb_banshi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_banshi.FormattingEnabled = true;
            this.cmb_banshi.Items.AddRange(new object[] {
            "A3横版",
            "A4竖版",
            "B5竖版"});
            this.cmb_banshi.Location = new System.Drawing.Point(80, 39);
            this.cmb_banshi.Name = "cmb_banshi";
            this.cmb_banshi.Size = new System.Drawing.Size(129, 20);
            this.cmb_banshi.TabIndex = 67;
            // 
            // btn_Born
            // 
            this.btn_Born.BackColor = System.Drawing.Color.Transparent;
            this.btn_Born.DownImage = (System.Drawing.Image)resources.GetObject("btn_Born.DownImage");
            this.btn_Born.Image = null;
            this.btn_Born.IsShowBorder = true;
            this.btn_Born.Location = new System.Drawing.Point(37, 90);
            this.btn_Born.MoveImage = (System.Drawing.Image)resources.GetObject("btn_Born.MoveImage");
            this.btn_Born.Name = "btn_Born";
            this.btn_Born.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Born.NormalImage")));
            this.btn_Born.Size = new System.Drawing.Size(152, 35);
            this.btn_Born.TabIndex = 41;
            this.btn_Born.Text = "生   成";
            this.btn_Born.UseVisualStyleBackColor = true;
            this.btn_Born.Click += new System.EventHandler(this.btnBorn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txt_No);
            this.panel1.Controls.Add(this.txt_biaoti);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(217, 79);
            this.panel1.TabIndex = 72;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 51;
            this.label5.Tag = "  ";
            this.label5.Text = "试卷编号:";
            // 
            // txt_No
            // 
            this.txt_No.Enabled = false;
            this.txt_No.Location = new System.Drawing.Point(72, 12);
            this.txt_No.Name = "txt_No";
            this.txt_No.Size = new System.Drawing.Size(138, 21);
            this.txt_No.TabIndex = 52;
            this.txt_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_biaoti
            // 
            this.txt_biaoti.Location = new System.Drawing.Point(72, 43);
            this.txt_biaoti.Multiline = true;
            this.txt_biaoti.Name = "txt_biaoti";
            this.txt_biaoti.Size = new System.Drawing.Size(138, 31);
            this.txt_biaoti.TabIndex = 70;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 69;
            this.label10.Tag = "  ";
            this.label10.Text = "试卷标题:";
            // 
            // but_alldel
            // 
            this.but_alldel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_alldel.BackColor = System.Drawing.Color.Transparent;
            this.but_alldel.DownImage = (System.Drawing.Image)resources.GetObject("but_alldel.DownImage");
            this.but_alldel.Image = null;
            this.but_alldel.IsShowBorder = true;
            this.but_alldel.Location = new System.Drawing.Point(266, 6);
            this.but_alldel.MoveImage = (System.Drawing.Image)resources.GetObject("but_alldel.MoveImage");
            this.but_alldel.Name = "but_alldel";
            this.but_alldel.NormalImage = ((System.Drawing.Image)(resources.GetObject("but_alldel.NormalImage")));
            this.but_alldel.Size = new System.Drawing.Size(82, 26);
            this.but_alldel.TabIndex = 64;
            this.but_alldel.Text = "全部移除";
            this.but_alldel.UseVisualStyleBackColor = true;
            this.but_alldel.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.InfoText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeight = 35;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_xuhao,
            this.科目,
            this.题型,
            this.章节,
            this.知识点,
            this.难易程度,
            this.个数});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(217, 39);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 48;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.RowTemplate.Height = 32;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(438, 387);
            this.dataGridView1.TabIndex = 49;
            // 
            // Col_xuhao
            // 
            this.Col_xuhao.DataPropertyName = "ID";
            this.Col_xuhao.HeaderText = "序号";
            this.Col_xuhao.Name = "Col_xuhao";
            this.Col_xuhao.ReadOnly = true;
            // 
            // 科目
            // 
            this.科目.DataPropertyName = "科目";
            this.科目.HeaderText = "科目";
            this.科目.Name = "科目";
            this.科目.ReadOnly = true;
            // 
            // 题型
            // 
            this.题型.DataPropertyName = "题型";
            this.题型.HeaderText = "题型";
            this.题型.Name = "题型";
            this.题型.ReadOnly = true;
            // 
            // 章节
            // 
            this.章节.DataPropertyName = "章节";
            this.章节.HeaderText = "章节";
            this.章节.Name = "章节";
            this.章节.ReadOnly = true;
            // 
            // 知识点
            // 
            this.知识点.DataPropertyName = "知识点";
            this.知识点.HeaderText = "知识点";
            this.知识点.Name = "知识点";
            this.知识点.ReadOnly = true;
            // 
            // 难易程度
            // 
            this.难易程度.DataPropertyName = "难易程度";
            this.难易程度.HeaderText = "难易程度";
            this.难易程度.Name = "难易程度";
            this.难易程度.ReadOnly = true;
            // 
            // 个数
            // 
            this.个数.DataPropertyName = "个数";
            this.个数.HeaderText = "个数";
            this.个数.Name = "个数";
            this.个数.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.treeView1);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(217, 463);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "题型选择";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ForeColor = System.Drawing.Color.Black;
            this.treeView1.HideSelection = false;
            this.treeView1.ItemHeight = 25;
            this.treeView1.Location = new System.Drawing.Point(3, 103);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowPlusMinus = false;
            this.treeView1.Size = new System.Drawing.Size(211, 357);
            this.treeView1.TabIndex = 76;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmb_kemu);
            this.panel3.Controls.Add(this.lab_name);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cmb_name);
            this.panel3.Controls.Add(this.comboBox1);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(211, 86);
            this.panel3.TabIndex = 75;
            // 
            // cmb_kemu
            // 
            this.cmb_kemu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_kemu.FormattingEnabled = true;
            this.cmb_kemu.Location = new System.Drawing.Point(79, 35);
            this.cmb_kemu.Name = "cmb_kemu";
            this.cmb_kemu.Size = new System.Drawing.Size(112, 20);
            this.cmb_kemu.TabIndex = 65;
            this.cmb_kemu.SelectedIndexChanged += new System.EventHandler(this.cmb_kemu_SelectedIndexChanged);
            // 
            // lab_name
            // 
            this.lab_name.AutoSize = true;
            this.lab_name.Location = new System.Drawing.Point(17, 64);
            this.lab_name.Name = "lab_name";
            this.lab_name.Size = new System.Drawing.Size(59, 12);
            this.lab_name.TabIndex = 74;
            this.lab_name.Tag = "  ";
            this.lab_name.Text = "姓    名:";
            this.lab_name.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(17, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 66;
            this.label1.Tag = "  ";
            this.label1.Text = "科    目:";
            // 
            // cmb_name
            // 
            this.cmb_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_name.FormattingEnabled = true;
            this.cmb_name.Location = new System.Drawing.Point(79, 61);
            this.cmb_name.Name = "cmb_name";
            this.cmb_name.Size = new System.Drawing.Size(112, 20);
            this.cmb_name.TabIndex = 73;
            this.cmb_name.Visible = false;
            this.cmb_name.SelectedIndexChanged += new System.EventHandler(this.cmb_name_SelectedIndexChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(79, 7);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(112, 20);
            this.comboBox1.TabIndex = 71;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 72;
            this.label6.Tag = "  ";
            this.label6.Text = "题库类型:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbType
            // 
            this.cmbType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(63, 14);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(92, 20);
            this.cmbType.TabIndex = 70;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 69;
            this.label7.Tag = "  ";
            this.label7.Text = "题  型:";
            // 
            // but_del
            // 
            this.but_del.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_del.BackColor = System.Drawing.Color.Transparent;
            this.but_del.DownImage = (System.Drawing.Image)resources.GetObject("but_del.DownImage");
            this.but_del.Image = null;
            this.but_del.IsShowBorder = true;
            this.but_del.Location = new System.Drawing.Point(178, 6);
            this.but_del.MoveImage = (System.Drawing.Image)resources.GetObject("but_del.MoveImage");
            this.but_del.Name = "but_del";
            this.but_del.NormalImage = ((System.Drawing.Image)(resources.GetObject("but_del.NormalImage")));
            this.but_del.Size = new System.Drawing.Size(82, 26);
            this.but_del.TabIndex = 58;
            this.but_del.Text = "移    除";
            this.but_del.UseVisualStyleBackColor = true;
            this.but_del.Click += new System.EventHandler(this.button2_Click);
            // 
            // num_geshu
            // 
            this.num_geshu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.num_geshu.Location = new System.Drawing.Point(349, 14);
            this.num_geshu.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_geshu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_geshu.Name = "num_geshu";
            this.num_geshu.Size = new System.Drawing.Size(74, 21);
            this.num_geshu.TabIndex = 57;
            this.num_geshu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num_geshu.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(301, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 56;
            this.label4.Tag = "  ";
            this.label4.Text = "个  数:";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(167, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 52;
            this.label3.Tag = "  ";
            this.label3.Text = "难易度:";
            // 
            // cmb_Level
            // 
            this.cmb_Level.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_Level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Level.FormattingEnabled = true;
            this.cmb_Level.Location = new System.Drawing.Point(217, 14);
            this.cmb_Level.Name = "cmb_Level";
            this.cmb_Level.Size = new System.Drawing.Size(74, 20);
            this.cmb_Level.TabIndex = 51;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmb_Level);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.cmbType);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.num_geshu);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(217, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(438, 39);
            this.panel6.TabIndex = 70;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_Add);
            this.panel4.Controls.Add(this.but_del);
            this.panel4.Controls.Add(this.but_alldel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(217, 426);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(438, 37);
            this.panel4.TabIndex = 71;
            // 
            // RanFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.DoubleBuffered = true;
            this.Name = "RanFrm";
            this.Size = new System.Drawing.Size(878, 463);
            this.Load += new System.EventHandler(this.RanFrm_Load);
            this.groupBox5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_geshu)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Paway.Windows.Forms.QQButton btn_Add;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Paway.Windows.Forms.QQButton btn_Born;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_Level;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_geshu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_No;
        private Paway.Windows.Forms.QQButton but_alldel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmb_banshi;
        private System.Windows.Forms.TextBox txt_biaoti;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Paway.Windows.Forms.QQButton but_del;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_kemu;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox group_score;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lab_name;
        private System.Windows.Forms.ComboBox cmb_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_xuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn 科目;
        private System.Windows.Forms.DataGridViewTextBoxColumn 题型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 章节;
        private System.Windows.Forms.DataGridViewTextBoxColumn 知识点;
        private System.Windows.Forms.DataGridViewTextBoxColumn 难易程度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 个数;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmb_style;
        private Paway.Windows.Forms.QQRadioButton btn_no;
        private System.Windows.Forms.Label label11;
        private Paway.Windows.Forms.QQRadioButton btn_yes;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.GroupBox groupBox2;
    }
}
