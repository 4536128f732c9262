namespace ObraRia
{
    partial class project
    {
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.TextBox txt_value;
        public System.Windows.Forms.Button btn_add;
        public System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Button btn_close;

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(276, 200), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, RowHeadersVisible = false, AutoGenerateColumns = false, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.txt_value = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(12, 224), Size = new System.Drawing.Size(276, 21) };
            this.btn_add = new System.Windows.Forms.Button { Text = "添  加", Location = new System.Drawing.Point(12, 256), Size = new System.Drawing.Size(84, 28) };
            this.btn_del = new System.Windows.Forms.Button { Text = "删  除", Location = new System.Drawing.Point(108, 256), Size = new System.Drawing.Size(84, 28) };
            this.btn_close = new System.Windows.Forms.Button { Text = "关  闭", Location = new System.Drawing.Point(204, 256), Size = new System.Drawing.Size(84, 28) };
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataGridView1, this.txt_value, this.btn_add, this.btn_del, this.btn_close });
            this.AcceptButton = this.btn_add;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(300, 296);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }
    }
}
