namespace QuizshowRegClass
{
    partial class Form4
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txt_machine;
        public System.Windows.Forms.TextBox txt_code;
        public System.Windows.Forms.Button btn_ok;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label { Text = "机器码:", Location = new System.Drawing.Point(20, 24), AutoSize = true };
            this.txt_machine = new System.Windows.Forms.TextBox { ReadOnly = true, Location = new System.Drawing.Point(90, 20), Size = new System.Drawing.Size(260, 21) };
            this.label2 = new System.Windows.Forms.Label { Text = "注册码:", Location = new System.Drawing.Point(20, 60), AutoSize = true };
            this.txt_code = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(90, 56), Size = new System.Drawing.Size(260, 21) };
            this.btn_ok = new System.Windows.Forms.Button { Text = "激  活", Location = new System.Drawing.Point(150, 96), Size = new System.Drawing.Size(90, 28) };
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txt_machine, this.label2, this.txt_code, this.btn_ok });
            this.AcceptButton = this.btn_ok;
            this.ClientSize = new System.Drawing.Size(380, 140);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件激活";
        }
    }
}
