namespace ObraRia
{
    partial class F_user
    {
        public System.Windows.Forms.TextBox txt_name;
        public System.Windows.Forms.TextBox txt_old;
        public System.Windows.Forms.TextBox txt_new;
        public System.Windows.Forms.TextBox txt_confirm;
        public System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;

        private void InitializeComponent()
        {
            string[] labels = { "姓    名:", "原 密 码:", "新 密 码:", "确认密码:" };
            System.Windows.Forms.TextBox[] boxes = {
                this.txt_name = new System.Windows.Forms.TextBox(),
                this.txt_old = new System.Windows.Forms.TextBox { PasswordChar = '*' },
                this.txt_new = new System.Windows.Forms.TextBox { PasswordChar = '*' },
                this.txt_confirm = new System.Windows.Forms.TextBox { PasswordChar = '*' } };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new System.Windows.Forms.Label { Text = labels[i], Location = new System.Drawing.Point(30, 28 + i * 36), AutoSize = true });
                boxes[i].Location = new System.Drawing.Point(100, 24 + i * 36);
                boxes[i].Size = new System.Drawing.Size(170, 21);
                this.Controls.Add(boxes[i]);
            }
            this.Controls.Add(new System.Windows.Forms.Label { Text = "新密码为空时不修改密码", Location = new System.Drawing.Point(100, 168), AutoSize = true, ForeColor = System.Drawing.Color.Gray });
            this.btn_ok = new System.Windows.Forms.Button { Text = "保  存", Location = new System.Drawing.Point(70, 196), Size = new System.Drawing.Size(80, 28) };
            this.btn_cancel = new System.Windows.Forms.Button { Text = "取  消", Location = new System.Drawing.Point(170, 196), Size = new System.Drawing.Size(80, 28), DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btn_ok, this.btn_cancel });
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户设置";
        }
    }
}
