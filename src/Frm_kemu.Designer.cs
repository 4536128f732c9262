namespace ObraRia
{
    partial class Frm_kemu
    {
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txt_name;
        public System.Windows.Forms.Button btn_add;
        public System.Windows.Forms.Button btn_edit;
        public System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Button btn_close;

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(356, 220), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, RowHeadersVisible = false, AutoGenerateColumns = false, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.label1 = new System.Windows.Forms.Label { Text = "科目名称:", Location = new System.Drawing.Point(12, 248), AutoSize = true };
            this.txt_name = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(82, 244), Size = new System.Drawing.Size(286, 21) };
            this.btn_add = new System.Windows.Forms.Button { Text = "添  加", Location = new System.Drawing.Point(12, 280), Size = new System.Drawing.Size(80, 28) };
            this.btn_edit = new System.Windows.Forms.Button { Text = "修  改", Location = new System.Drawing.Point(104, 280), Size = new System.Drawing.Size(80, 28) };
            this.btn_del = new System.Windows.Forms.Button { Text = "删  除", Location = new System.Drawing.Point(196, 280), Size = new System.Drawing.Size(80, 28) };
            this.btn_close = new System.Windows.Forms.Button { Text = "关  闭", Location = new System.Drawing.Point(288, 280), Size = new System.Drawing.Size(80, 28) };
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "标识", HeaderText = "标识", DataPropertyName = "标识" });
            this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "科目", HeaderText = "科目", DataPropertyName = "科目" });
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataGridView1, this.label1, this.txt_name, this.btn_add, this.btn_edit, this.btn_del, this.btn_close });
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(380, 320);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "科目管理";
        }
    }
}
