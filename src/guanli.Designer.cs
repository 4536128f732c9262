namespace ObraRia
{
    partial class guanli
    {
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_style;
        private Paway.Windows.Forms.QQRadioButton btn_yes;
        private Paway.Windows.Forms.QQRadioButton btn_no;
        private Paway.Windows.Forms.QQButton btn_export;
        private Paway.Windows.Forms.QQButton btn_del;

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView
            {
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, ReadOnly = true, MultiSelect = false,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224),
                CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised,
                ColumnHeadersHeight = 35,
                ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.ScrollBar, Font = new System.Drawing.Font("宋体", 9F) },
                DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Window, ForeColor = System.Drawing.Color.Black, Font = new System.Drawing.Font("宋体", 9F), SelectionBackColor = System.Drawing.SystemColors.InactiveCaption, SelectionForeColor = System.Drawing.Color.Black },
                Dock = System.Windows.Forms.DockStyle.Fill,
                EnableHeadersVisualStyles = false,
                RowHeadersVisible = false,
                SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                Name = "dataGridView1"
            };
            this.dataGridView1.RowTemplate.Height = 32;
            // 列名即 试卷管理 的字段名
            foreach (string field in new[] { "试卷编号", "科目", "生成时间", "操作员", "生成方式", "标题", "版式", "题库类型" })
            {
                this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = field, Name = field, ReadOnly = true, SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable });
            }

            this.label1 = new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(9, 30), Text = "样     式:" };
            this.cmb_style = new System.Windows.Forms.ComboBox { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(80, 26), Size = new System.Drawing.Size(129, 20), Name = "cmb_style" };
            this.cmb_style.Items.AddRange(new object[] { "题目", "答案", "一个题目一个答案", "所有题目所有答案" });
            this.label2 = new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(9, 62), Text = "是否显示题目ID:" };
            this.btn_yes = new Paway.Windows.Forms.QQRadioButton { AutoSize = true, BackColor = System.Drawing.Color.Transparent, Checked = true, Location = new System.Drawing.Point(120, 60), Size = new System.Drawing.Size(35, 16), Text = "是", Name = "btn_yes" };
            this.btn_no = new Paway.Windows.Forms.QQRadioButton { AutoSize = true, BackColor = System.Drawing.Color.Transparent, Location = new System.Drawing.Point(174, 60), Size = new System.Drawing.Size(35, 16), Text = "否", Name = "btn_no" };
            this.btn_export = new Paway.Windows.Forms.QQButton { IsShowBorder = true, BackColor = System.Drawing.Color.Transparent, Location = new System.Drawing.Point(37, 100), Size = new System.Drawing.Size(152, 35), Text = "导   出", Name = "btn_export" };
            this.btn_del = new Paway.Windows.Forms.QQButton { IsShowBorder = true, BackColor = System.Drawing.Color.Transparent, Location = new System.Drawing.Point(37, 150), Size = new System.Drawing.Size(152, 35), Text = "删   除", Name = "btn_del" };
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);

            this.groupBox1 = new System.Windows.Forms.GroupBox { Dock = System.Windows.Forms.DockStyle.Right, Size = new System.Drawing.Size(223, 394), Text = "试卷操作" };
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cmb_style, this.label2, this.btn_yes, this.btn_no, this.btn_export, this.btn_del });

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Name = "guanli";
            this.Size = new System.Drawing.Size(1076, 394);
        }
    }
}
