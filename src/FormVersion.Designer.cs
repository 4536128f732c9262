namespace ObraRia
{
    partial class FormVersion
    {
        public System.Windows.Forms.Label lb_current;
        public System.Windows.Forms.Label lb_newest;
        public System.Windows.Forms.Label lb_result;
        private System.Windows.Forms.Button btn_ok;

        private void InitializeComponent()
        {
            this.lb_current = new System.Windows.Forms.Label { Location = new System.Drawing.Point(30, 24), AutoSize = true };
            this.lb_newest = new System.Windows.Forms.Label { Location = new System.Drawing.Point(30, 54), AutoSize = true };
            this.lb_result = new System.Windows.Forms.Label { Location = new System.Drawing.Point(30, 84), AutoSize = true, ForeColor = System.Drawing.Color.Blue };
            this.btn_ok = new System.Windows.Forms.Button { Text = "确  定", Location = new System.Drawing.Point(120, 116), Size = new System.Drawing.Size(80, 28), DialogResult = System.Windows.Forms.DialogResult.OK };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_current, this.lb_newest, this.lb_result, this.btn_ok });
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new System.Drawing.Size(320, 160);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "版本检测";
        }
    }
}
