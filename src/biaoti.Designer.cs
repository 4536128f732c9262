namespace ObraRia
{
    partial class biaoti
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txt_title;
        public System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label { Text = "软件标题:", Location = new System.Drawing.Point(20, 28), AutoSize = true };
            this.txt_title = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(90, 24), Size = new System.Drawing.Size(300, 21) };
            this.label2 = new System.Windows.Forms.Label { Text = "标题为空时，下次启动恢复默认标题。", Location = new System.Drawing.Point(90, 54), AutoSize = true, ForeColor = System.Drawing.Color.Gray };
            this.btn_ok = new System.Windows.Forms.Button { Text = "保  存", Location = new System.Drawing.Point(120, 84), Size = new System.Drawing.Size(80, 28) };
            this.btn_cancel = new System.Windows.Forms.Button { Text = "取  消", Location = new System.Drawing.Point(220, 84), Size = new System.Drawing.Size(80, 28), DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txt_title, this.label2, this.btn_ok, this.btn_cancel });
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(420, 128);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置标题";
        }
    }
}
