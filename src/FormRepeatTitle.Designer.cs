namespace ObraRia
{
    partial class FormRepeatTitle
    {
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lbl_count;
        public System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Button btn_close;

        private void InitializeComponent()
        {
            // Set first: anchored controls keep their distances to the edges of this size.
            this.ClientSize = new System.Drawing.Size(800, 452);
            this.dataGridView1 = new System.Windows.Forms.DataGridView
            {
                Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(776, 390),
                Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill
            };
            this.lbl_count = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 418), AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left };
            this.btn_del = new System.Windows.Forms.Button { Text = "删除所选", Location = new System.Drawing.Point(600, 412), Size = new System.Drawing.Size(90, 28), Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right };
            this.btn_close = new System.Windows.Forms.Button { Text = "关  闭", DialogResult = System.Windows.Forms.DialogResult.Cancel, Location = new System.Drawing.Point(698, 412), Size = new System.Drawing.Size(90, 28), Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right };
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataGridView1, this.lbl_count, this.btn_del, this.btn_close });
            this.CancelButton = this.btn_close;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "题目查重";
            this.Load += new System.EventHandler(this.FormRepeatTitle_Load);
        }
    }
}
