namespace ObraRia
{
    partial class Frm_tishi
    {
        public System.Windows.Forms.PictureBox pic;
        public System.Windows.Forms.Label lb_text;
        private System.Windows.Forms.Button btn_close;

        private void InitializeComponent()
        {
            this.pic = new System.Windows.Forms.PictureBox { Location = new System.Drawing.Point(20, 20), Size = new System.Drawing.Size(260, 260), BackColor = System.Drawing.Color.White, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            this.lb_text = new System.Windows.Forms.Label { Location = new System.Drawing.Point(20, 290), Size = new System.Drawing.Size(260, 20), TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            this.btn_close = new System.Windows.Forms.Button { Text = "关  闭", Location = new System.Drawing.Point(110, 318), Size = new System.Drawing.Size(80, 28), DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.pic.Click += new System.EventHandler(this.pic_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pic, this.lb_text, this.btn_close });
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(300, 360);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "查看教程";
        }
    }
}
