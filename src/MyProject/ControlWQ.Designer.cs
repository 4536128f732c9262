namespace MyProject
{
    partial class ControlWQ
    {
        private System.Windows.Forms.Label lab_user;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txt_id;
        public System.Windows.Forms.Button btn_add;
        public System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DataGridView dg;

        private void InitializeComponent()
        {
            this.lab_user = new System.Windows.Forms.Label { Text = "用户：", Location = new System.Drawing.Point(8, 12), Size = new System.Drawing.Size(150, 16) };
            this.label1 = new System.Windows.Forms.Label { Text = "题库ID:", Location = new System.Drawing.Point(165, 12), AutoSize = true };
            this.txt_id = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(220, 8), Size = new System.Drawing.Size(80, 21) };
            this.btn_add = new System.Windows.Forms.Button { Text = "添加", Location = new System.Drawing.Point(310, 6), Size = new System.Drawing.Size(70, 25) };
            this.btn_del = new System.Windows.Forms.Button { Text = "删除", Location = new System.Drawing.Point(390, 6), Size = new System.Drawing.Size(70, 25) };
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            this.panel1 = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 38 };
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lab_user, this.label1, this.txt_id, this.btn_add, this.btn_del });
            this.dg = new System.Windows.Forms.DataGridView
            {
                Dock = System.Windows.Forms.DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect, BackgroundColor = System.Drawing.Color.White
            };
            this.Controls.Add(this.dg);
            this.Controls.Add(this.panel1);
            this.Size = new System.Drawing.Size(706, 465);
        }
    }
}
