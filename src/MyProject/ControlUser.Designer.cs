namespace MyProject
{
    partial class ControlUser
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txt_name;
        public System.Windows.Forms.TextBox txt_xuehao;
        public System.Windows.Forms.TextBox txt_sfz;
        public System.Windows.Forms.Button btn_add;
        public System.Windows.Forms.Button btn_edit;
        public System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_xuehao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sfz;
        public System.Windows.Forms.DataGridViewButtonColumn col_ct;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label { Text = "姓名:", Location = new System.Drawing.Point(8, 12), AutoSize = true };
            this.txt_name = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(70, 8), Size = new System.Drawing.Size(140, 21) };
            this.label2 = new System.Windows.Forms.Label { Text = "学号:", Location = new System.Drawing.Point(8, 40), AutoSize = true };
            this.txt_xuehao = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(70, 36), Size = new System.Drawing.Size(140, 21) };
            this.label3 = new System.Windows.Forms.Label { Text = "身份证号:", Location = new System.Drawing.Point(8, 68), AutoSize = true };
            this.txt_sfz = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(70, 64), Size = new System.Drawing.Size(140, 21) };
            this.btn_add = new System.Windows.Forms.Button { Text = "添加", Location = new System.Drawing.Point(225, 6), Size = new System.Drawing.Size(70, 25) };
            this.btn_edit = new System.Windows.Forms.Button { Text = "修改", Location = new System.Drawing.Point(225, 34), Size = new System.Drawing.Size(70, 25) };
            this.btn_del = new System.Windows.Forms.Button { Text = "删除", Location = new System.Drawing.Point(225, 62), Size = new System.Drawing.Size(70, 25) };
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            this.panel1 = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 94 };
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txt_name, this.label2, this.txt_xuehao, this.label3, this.txt_sfz, this.btn_add, this.btn_edit, this.btn_del });
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "col_id", DataPropertyName = "ID", Visible = false };
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "col_name", DataPropertyName = "姓名", HeaderText = "姓名", Width = 70 };
            this.col_xuehao = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "col_xuehao", DataPropertyName = "学号", HeaderText = "学号", Width = 70 };
            this.col_sfz = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "col_sfz", DataPropertyName = "身份证号", HeaderText = "身份证号", AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill };
            this.col_ct = new System.Windows.Forms.DataGridViewButtonColumn { Name = "col_ct", HeaderText = "查看错题", Text = "查看错题", UseColumnTextForButtonValue = true, Width = 70 };
            this.dg = new System.Windows.Forms.DataGridView
            {
                Dock = System.Windows.Forms.DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                MultiSelect = false, RowHeadersVisible = false, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect, BackgroundColor = System.Drawing.Color.White
            };
            this.dg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_id, this.col_name, this.col_xuehao, this.col_sfz, this.col_ct });
            this.dg.SelectionChanged += new System.EventHandler(this.dg_SelectionChanged);
            this.dg.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellContentClick);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.panel1);
            this.Size = new System.Drawing.Size(387, 465);
        }
    }
}
