namespace ObraRia
{
    partial class timu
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(timu));
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.题型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.难易程度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.题目 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.答案 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btn_confirm = new Paway.Windows.Forms.QQButton();
            this.txtCurrentPage = new System.Windows.Forms.TextBox();
            this.lblPageCount = new System.Windows.Forms.Label();
            this.btn_last = new Paway.Windows.Forms.QQButton();
            this.btn_down = new Paway.Windows.Forms.QQButton();
            this.btn_up = new Paway.Windows.Forms.QQButton();
            this.btn_first = new Paway.Windows.Forms.QQButton();
            this.button6 = new Paway.Windows.Forms.QQButton();
            this.button5 = new Paway.Windows.Forms.QQButton();
            this.button4 = new Paway.Windows.Forms.QQButton();
            this.button3 = new Paway.Windows.Forms.QQButton();
            this.button2 = new Paway.Windows.Forms.QQButton();
            this.button1 = new Paway.Windows.Forms.QQButton();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbLevel = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.qqButton1 = new Paway.Windows.Forms.QQButton();
            this.btn_cc = new Paway.Windows.Forms.QQButton();
            this.button8 = new Paway.Windows.Forms.QQButton();
            this.button7 = new Paway.Windows.Forms.QQButton();
            this.btn_cancel = new Paway.Windows.Forms.QQButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmb_tixing = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.webhtml = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_null = new Paway.Windows.Forms.QQButton();
            this.btn_all = new Paway.Windows.Forms.QQButton();
            this.btn_search = new Paway.Windows.Forms.QQButton();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(401, 337);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "";
            this.tabPage1.Text = "题库";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.题型,
            this.难易程度,
            this.题目,
            this.答案});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(395, 331);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.FillWeight = 10F;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 题型
            // 
            this.题型.DataPropertyName = "题目类型";
            this.题型.FillWeight = 15F;
            this.题型.HeaderText = "题型";
            this.题型.Name = "题型";
            this.题型.ReadOnly = true;
            // 
            // 难易程度
            // 
            this.难易程度.DataPropertyName = "难易程度";
            this.难易程度.FillWeight = 18F;
            this.难易程度.HeaderText = "难易度";
            this.难易程度.Name = "难易程度";
            this.难易程度.ReadOnly = true;
            // 
            // 题目
            // 
            this.题目.DataPropertyName = "题目";
            this.题目.FillWeight = 40F;
            this.题目.HeaderText = "题目";
            this.题目.Name = "题目";
            this.题目.ReadOnly = true;
            this.题目.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 答案
            // 
            this.答案.DataPropertyName = "答案";
            this.答案.FillWeight = 20F;
            this.答案.HeaderText = "答案";
            this.答案.Name = "答案";
            this.答案.ReadOnly = true;
            this.答案.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(120, 30);
            this.tabControl1.Location = new System.Drawing.Point(0, 87);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(409, 375);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 3;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.粘贴ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btn_confirm);
            this.panel5.Controls.Add(this.txtCurrentPage);
            this.panel5.Controls.Add(this.lblPageCount);
            this.panel5.Controls.Add(this.btn_last);
            this.panel5.Controls.Add(this.btn_down);
            this.panel5.Controls.Add(this.btn_up);
            this.panel5.Controls.Add(this.btn_first);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 462);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(409, 38);
            this.panel5.TabIndex = 56;
            // 
            // btn_confirm
            // 
            this.btn_confirm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_confirm.BackColor = System.Drawing.Color.Transparent;
            this.btn_confirm.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.DownImage")));
            this.btn_confirm.Image = null;
            this.btn_confirm.IsShowBorder = true;
            this.btn_confirm.Location = new System.Drawing.Point(339, 6);
            this.btn_confirm.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.MoveImage")));
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_confirm.NormalImage")));
            this.btn_confirm.Size = new System.Drawing.Size(56, 25);
            this.btn_confirm.TabIndex = 60;
            this.btn_confirm.Text = "跳  转";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCurrentPage.Location = new System.Drawing.Point(258, 8);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new System.Drawing.Size(48, 21);
            this.txtCurrentPage.TabIndex = 59;
            // 
            // lblPageCount
            // 
            this.lblPageCount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPageCount.AutoSize = true;
            this.lblPageCount.Location = new System.Drawing.Point(311, 12);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(23, 12);
            this.lblPageCount.TabIndex = 58;
            this.lblPageCount.Text = "/45";
            // 
            // btn_last
            // 
            this.btn_last.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_last.BackColor = System.Drawing.Color.Transparent;
            this.btn_last.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_last.DownImage")));
            this.btn_last.Image = null;
            this.btn_last.IsShowBorder = true;
            this.btn_last.Location = new System.Drawing.Point(194, 6);
            this.btn_last.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_last.MoveImage")));
            this.btn_last.Name = "btn_last";
            this.btn_last.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_last.NormalImage")));
            this.btn_last.Size = new System.Drawing.Size(59, 25);
            this.btn_last.TabIndex = 33;
            this.btn_last.Text = "末页";
            this.btn_last.UseVisualStyleBackColor = true;
            this.btn_last.Click += new System.EventHandler(this.btn_last_Click);
            // 
            // btn_down
            // 
            this.btn_down.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_down.BackColor = System.Drawing.Color.Transparent;
            this.btn_down.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_down.DownImage")));
            this.btn_down.Image = null;
            this.btn_down.IsShowBorder = true;
            this.btn_down.Location = new System.Drawing.Point(130, 6);
            this.btn_down.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_down.MoveImage")));
            this.btn_down.Name = "btn_down";
            this.btn_down.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_down.NormalImage")));
            this.btn_down.Size = new System.Drawing.Size(59, 25);
            this.btn_down.TabIndex = 32;
            this.btn_down.Text = "下一页";
            this.btn_down.UseVisualStyleBackColor = true;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // btn_up
            // 
            this.btn_up.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_up.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_up.DownImage")));
            this.btn_up.Image = null;
            this.btn_up.IsShowBorder = true;
            this.btn_up.Location = new System.Drawing.Point(66, 6);
            this.btn_up.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_up.MoveImage")));
            this.btn_up.Name = "btn_up";
            this.btn_up.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_up.NormalImage")));
            this.btn_up.Size = new System.Drawing.Size(59, 25);
            this.btn_up.TabIndex = 31;
            this.btn_up.Text = "上一页";
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // btn_first
            // 
            this.btn_first.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_first.BackColor = System.Drawing.Color.Transparent;
            this.btn_first.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_first.DownImage")));
            this.btn_first.Image = null;
            this.btn_first.IsShowBorder = true;
            this.btn_first.Location = new System.Drawing.Point(9, 6);
            this.btn_first.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_first.MoveImage")));
            this.btn_first.Name = "btn_first";
            this.btn_first.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_first.NormalImage")));
            this.btn_first.Size = new System.Drawing.Size(52, 25);
            this.btn_first.TabIndex = 29;
            this.btn_first.Text = "首  页";
            this.btn_first.UseVisualStyleBackColor = true;
            this.btn_first.Click += new System.EventHandler(this.btn_first_Click);
            // 
            // button6
            // 
            this.button6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button6.BackColor = System.Drawing.Color.Transparent;
            this.button6.DownImage = ((System.Drawing.Image)(resources.GetObject("button6.DownImage")));
            this.button6.Font = new System.Drawing.Font("宋体", 9F);
            this.button6.Image = null;
            this.button6.IsShowBorder = true;
            this.button6.Location = new System.Drawing.Point(451, 8);
            this.button6.MoveImage = ((System.Drawing.Image)(resources.GetObject("button6.MoveImage")));
            this.button6.Name = "button6";
            this.button6.NormalImage = ((System.Drawing.Image)(resources.GetObject("button6.NormalImage")));
            this.button6.Size = new System.Drawing.Size(98, 25);
            this.button6.TabIndex = 50;
            this.button6.Text = "清空当前数据";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.DownImage = ((System.Drawing.Image)(resources.GetObject("button5.DownImage")));
            this.button5.Image = null;
            this.button5.IsShowBorder = true;
            this.button5.Location = new System.Drawing.Point(625, 8);
            this.button5.MoveImage = ((System.Drawing.Image)(resources.GetObject("button5.MoveImage")));
            this.button5.Name = "button5";
            this.button5.NormalImage = ((System.Drawing.Image)(resources.GetObject("button5.NormalImage")));
            this.button5.Size = new System.Drawing.Size(76, 25);
            this.button5.TabIndex = 43;
            this.button5.Text = "导入Word";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.DownImage = ((System.Drawing.Image)(resources.GetObject("button4.DownImage")));
            this.button4.Image = null;
            this.button4.IsShowBorder = true;
            this.button4.Location = new System.Drawing.Point(549, 8);
            this.button4.MoveImage = ((System.Drawing.Image)(resources.GetObject("button4.MoveImage")));
            this.button4.Name = "button4";
            this.button4.NormalImage = ((System.Drawing.Image)(resources.GetObject("button4.NormalImage")));
            this.button4.Size = new System.Drawing.Size(76, 25);
            this.button4.TabIndex = 42;
            this.button4.Text = "导入EXCEL";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.DownImage = ((System.Drawing.Image)(resources.GetObject("button3.DownImage")));
            this.button3.Image = null;
            this.button3.IsShowBorder = true;
            this.button3.Location = new System.Drawing.Point(375, 8);
            this.button3.MoveImage = ((System.Drawing.Image)(resources.GetObject("button3.MoveImage")));
            this.button3.Name = "button3";
            this.button3.NormalImage = ((System.Drawing.Image)(resources.GetObject("button3.NormalImage")));
            this.button3.Size = new System.Drawing.Size(76, 25);
            this.button3.TabIndex = 36;
            this.button3.Text = "删除数据";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.DownImage = ((System.Drawing.Image)(resources.GetObject("button2.DownImage")));
            this.button2.Image = null;
            this.button2.IsShowBorder = true;
            this.button2.Location = new System.Drawing.Point(147, 8);
            this.button2.MoveImage = ((System.Drawing.Image)(resources.GetObject("button2.MoveImage")));
            this.button2.Name = "button2";
            this.button2.NormalImage = ((System.Drawing.Image)(resources.GetObject("button2.NormalImage")));
            this.button2.Size = new System.Drawing.Size(76, 25);
            this.button2.TabIndex = 35;
            this.button2.Text = "添加数据";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.DownImage = ((System.Drawing.Image)(resources.GetObject("button1.DownImage")));
            this.button1.Image = null;
            this.button1.IsShowBorder = true;
            this.button1.Location = new System.Drawing.Point(71, 8);
            this.button1.MoveImage = ((System.Drawing.Image)(resources.GetObject("button1.MoveImage")));
            this.button1.Name = "button1";
            this.button1.NormalImage = ((System.Drawing.Image)(resources.GetObject("button1.NormalImage")));
            this.button1.Size = new System.Drawing.Size(76, 25);
            this.button1.TabIndex = 28;
            this.button1.Text = "修改数据";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(50, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 63;
            this.label7.Tag = "  ";
            this.label7.Text = "难易程度:";
            // 
            // cmbLevel
            // 
            this.cmbLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel.FormattingEnabled = true;
            this.cmbLevel.Location = new System.Drawing.Point(114, 45);
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.Size = new System.Drawing.Size(232, 20);
            this.cmbLevel.TabIndex = 62;
            this.cmbLevel.SelectedIndexChanged += new System.EventHandler(this.cmbLevel_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.qqButton1);
            this.panel3.Controls.Add(this.btn_cc);
            this.panel3.Controls.Add(this.button8);
            this.panel3.Controls.Add(this.button7);
            this.panel3.Controls.Add(this.btn_cancel);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.button6);
            this.panel3.Controls.Add(this.button5);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.button4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 563);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(942, 41);
            this.panel3.TabIndex = 67;
            // 
            // qqButton1
            // 
            this.qqButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.qqButton1.BackColor = System.Drawing.Color.Transparent;
            this.qqButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.DownImage")));
            this.qqButton1.Image = null;
            this.qqButton1.IsShowBorder = true;
            this.qqButton1.Location = new System.Drawing.Point(701, 8);
            this.qqButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.MoveImage")));
            this.qqButton1.Name = "qqButton1";
            this.qqButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("qqButton1.NormalImage")));
            this.qqButton1.Size = new System.Drawing.Size(95, 25);
            this.qqButton1.TabIndex = 56;
            this.qqButton1.Text = "导入TXT文本";
            this.qqButton1.UseVisualStyleBackColor = true;
            this.qqButton1.Click += new System.EventHandler(this.qqButton1_Click);
            // 
            // btn_cc
            // 
            this.btn_cc.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_cc.BackColor = System.Drawing.Color.Transparent;
            this.btn_cc.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_cc.DownImage")));
            this.btn_cc.Image = null;
            this.btn_cc.IsShowBorder = true;
            this.btn_cc.Location = new System.Drawing.Point(796, 8);
            this.btn_cc.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_cc.MoveImage")));
            this.btn_cc.Name = "btn_cc";
            this.btn_cc.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_cc.NormalImage")));
            this.btn_cc.Size = new System.Drawing.Size(76, 25);
            this.btn_cc.TabIndex = 55;
            this.btn_cc.Text = "题目查重";
            this.btn_cc.UseVisualStyleBackColor = true;
            this.btn_cc.Click += new System.EventHandler(this.btn_cc_Click);
            // 
            // button8
            // 
            this.button8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button8.BackColor = System.Drawing.Color.Transparent;
            this.button8.DownImage = ((System.Drawing.Image)(resources.GetObject("button8.DownImage")));
            this.button8.Enabled = false;
            this.button8.Image = null;
            this.button8.IsShowBorder = true;
            this.button8.Location = new System.Drawing.Point(223, 8);
            this.button8.MoveImage = ((System.Drawing.Image)(resources.GetObject("button8.MoveImage")));
            this.button8.Name = "button8";
            this.button8.NormalImage = ((System.Drawing.Image)(resources.GetObject("button8.NormalImage")));
            this.button8.Size = new System.Drawing.Size(76, 25);
            this.button8.TabIndex = 54;
            this.button8.Text = "保存数据";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button7.BackColor = System.Drawing.Color.Transparent;
            this.button7.DownImage = ((System.Drawing.Image)(resources.GetObject("button7.DownImage")));
            this.button7.Image = null;
            this.button7.IsShowBorder = true;
            this.button7.Location = new System.Drawing.Point(850, 8);
            this.button7.MoveImage = ((System.Drawing.Image)(resources.GetObject("button7.MoveImage")));
            this.button7.Name = "button7";
            this.button7.NormalImage = ((System.Drawing.Image)(resources.GetObject("button7.NormalImage")));
            this.button7.Size = new System.Drawing.Size(76, 25);
            this.button7.TabIndex = 53;
            this.button7.Text = "导入网页";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_cancel.DownImage")));
            this.btn_cancel.Enabled = false;
            this.btn_cancel.Image = null;
            this.btn_cancel.IsShowBorder = true;
            this.btn_cancel.Location = new System.Drawing.Point(299, 8);
            this.btn_cancel.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_cancel.MoveImage")));
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_cancel.NormalImage")));
            this.btn_cancel.Size = new System.Drawing.Size(76, 25);
            this.btn_cancel.TabIndex = 52;
            this.btn_cancel.Text = "取  消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(409, 500);
            this.panel2.TabIndex = 68;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cmb_tixing);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.cmbLevel);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(409, 87);
            this.panel6.TabIndex = 69;
            // 
            // cmb_tixing
            // 
            this.cmb_tixing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_tixing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tixing.FormattingEnabled = true;
            this.cmb_tixing.Location = new System.Drawing.Point(114, 14);
            this.cmb_tixing.Name = "cmb_tixing";
            this.cmb_tixing.Size = new System.Drawing.Size(232, 20);
            this.cmb_tixing.TabIndex = 67;
            this.cmb_tixing.SelectedIndexChanged += new System.EventHandler(this.cmb_tixing_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 68;
            this.label1.Tag = "  ";
            this.label1.Text = "题目类型:";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ItemHeight = 25;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowPlusMinus = false;
            this.treeView1.Size = new System.Drawing.Size(180, 604);
            this.treeView1.TabIndex = 68;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "open.png");
            this.imageList1.Images.SetKeyName(1, "shut.png");
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 63);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webhtml);
            this.splitContainer1.Size = new System.Drawing.Size(942, 500);
            this.splitContainer1.SplitterDistance = 409;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 70;
            // 
            // webhtml
            // 
            this.webhtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webhtml.Location = new System.Drawing.Point(0, 0);
            this.webhtml.MinimumSize = new System.Drawing.Size(20, 20);
            this.webhtml.Name = "webhtml";
            this.webhtml.ScrollBarsEnabled = false;
            this.webhtml.Size = new System.Drawing.Size(527, 500);
            this.webhtml.TabIndex = 48;
            this.webhtml.WebBrowserShortcutsEnabled = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_null);
            this.panel1.Controls.Add(this.btn_all);
            this.panel1.Controls.Add(this.btn_search);
            this.panel1.Controls.Add(this.txt_search);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(942, 63);
            this.panel1.TabIndex = 49;
            // 
            // btn_null
            // 
            this.btn_null.BackColor = System.Drawing.Color.Transparent;
            this.btn_null.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_null.DownImage")));
            this.btn_null.Image = null;
            this.btn_null.IsShowBorder = true;
            this.btn_null.Location = new System.Drawing.Point(486, 5);
            this.btn_null.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_null.MoveImage")));
            this.btn_null.Name = "btn_null";
            this.btn_null.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_null.NormalImage")));
            this.btn_null.Size = new System.Drawing.Size(143, 25);
            this.btn_null.TabIndex = 77;
            this.btn_null.Text = "显示没有归类的题目";
            this.btn_null.UseVisualStyleBackColor = true;
            this.btn_null.Click += new System.EventHandler(this.btn_null_Click);
            // 
            // btn_all
            // 
            this.btn_all.BackColor = System.Drawing.Color.Transparent;
            this.btn_all.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_all.DownImage")));
            this.btn_all.Image = null;
            this.btn_all.IsShowBorder = true;
            this.btn_all.Location = new System.Drawing.Point(401, 5);
            this.btn_all.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_all.MoveImage")));
            this.btn_all.Name = "btn_all";
            this.btn_all.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_all.NormalImage")));
            this.btn_all.Size = new System.Drawing.Size(82, 25);
            this.btn_all.TabIndex = 76;
            this.btn_all.Text = "显示全部";
            this.btn_all.UseVisualStyleBackColor = true;
            this.btn_all.Click += new System.EventHandler(this.btn_all_Click);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_search.DownImage")));
            this.btn_search.Image = null;
            this.btn_search.IsShowBorder = true;
            this.btn_search.Location = new System.Drawing.Point(322, 5);
            this.btn_search.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_search.MoveImage")));
            this.btn_search.Name = "btn_search";
            this.btn_search.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_search.NormalImage")));
            this.btn_search.Size = new System.Drawing.Size(73, 25);
            this.btn_search.TabIndex = 75;
            this.btn_search.Text = "搜  索";
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(103, 5);
            this.txt_search.Multiline = true;
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(213, 44);
            this.txt_search.TabIndex = 74;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 73;
            this.label2.Text = "请输入搜索内容：";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel2.Controls.Add(this.panel3);
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Size = new System.Drawing.Size(1130, 604);
            this.splitContainer2.SplitterDistance = 180;
            this.splitContainer2.SplitterWidth = 8;
            this.splitContainer2.TabIndex = 1;
            this.splitContainer2.SplitterMoving += new System.Windows.Forms.SplitterCancelEventHandler(this.splitContainer2_SplitterMoving);
            // 
            // timu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.DoubleBuffered = true;
            this.Name = "timu";
            this.Size = new System.Drawing.Size(1130, 604);
            this.Load += new System.EventHandler(this.timu_Load);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TabControl tabControl1;
        private Paway.Windows.Forms.QQButton button3;
        private Paway.Windows.Forms.QQButton button2;
        private Paway.Windows.Forms.QQButton button1;
        private Paway.Windows.Forms.QQButton button4;
        private Paway.Windows.Forms.QQButton button5;
        private Paway.Windows.Forms.QQButton button6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbLevel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private Paway.Windows.Forms.QQButton btn_last;
        private Paway.Windows.Forms.QQButton btn_down;
        private Paway.Windows.Forms.QQButton btn_up;
        private Paway.Windows.Forms.QQButton btn_first;
        private Paway.Windows.Forms.QQButton btn_confirm;
        private System.Windows.Forms.TextBox txtCurrentPage;
        private System.Windows.Forms.Label lblPageCount;
        private Paway.Windows.Forms.QQButton btn_cancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox cmb_tixing;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Paway.Windows.Forms.QQButton button7;
        private System.Windows.Forms.WebBrowser webhtml;
        private Paway.Windows.Forms.QQButton button8;
        private System.Windows.Forms.Panel panel1;
        private Paway.Windows.Forms.QQButton btn_all;
        private Paway.Windows.Forms.QQButton btn_search;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Label label2;
        private Paway.Windows.Forms.QQButton btn_cc;
        private Paway.Windows.Forms.QQButton btn_null;
        private Paway.Windows.Forms.QQButton qqButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 题型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 难易程度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 题目;
        private System.Windows.Forms.DataGridViewTextBoxColumn 答案;
        public System.Windows.Forms.SplitContainer splitContainer2;
    }
}
