namespace ObraRia
{
    partial class Login
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txt_name;
        public System.Windows.Forms.TextBox txt_pwd;
        public System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label { Text = "操作员:", Location = new System.Drawing.Point(40, 34), AutoSize = true };
            this.txt_name = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(100, 30), Size = new System.Drawing.Size(160, 21) };
            this.label2 = new System.Windows.Forms.Label { Text = "密  码:", Location = new System.Drawing.Point(40, 70), AutoSize = true };
            this.txt_pwd = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(100, 66), Size = new System.Drawing.Size(160, 21), PasswordChar = '*' };
            this.btn_ok = new System.Windows.Forms.Button { Text = "登  录", Location = new System.Drawing.Point(70, 110), Size = new System.Drawing.Size(80, 28) };
            this.btn_cancel = new System.Windows.Forms.Button { Text = "取  消", Location = new System.Drawing.Point(170, 110), Size = new System.Drawing.Size(80, 28) };
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txt_name, this.label2, this.txt_pwd, this.btn_ok, this.btn_cancel });
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(320, 160);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Login_FormClosed);
        }
    }
}
