namespace ObraRia
{
    partial class ImportTextFrm
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txt_file;
        private System.Windows.Forms.Button btn_open;
        public System.Windows.Forms.ComboBox cmb_tixing;
        public System.Windows.Forms.ComboBox cmb_level;
        public System.Windows.Forms.TreeView treeView1;
        public System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label { Text = "文件：", Location = new System.Drawing.Point(20, 24), AutoSize = true };
            this.txt_file = new System.Windows.Forms.TextBox { ReadOnly = true, Location = new System.Drawing.Point(100, 20), Size = new System.Drawing.Size(250, 21) };
            this.btn_open = new System.Windows.Forms.Button { Text = "浏览...", Location = new System.Drawing.Point(360, 18), Size = new System.Drawing.Size(70, 25) };
            this.label2 = new System.Windows.Forms.Label { Text = "题型：", Location = new System.Drawing.Point(20, 58), AutoSize = true };
            this.cmb_tixing = new System.Windows.Forms.ComboBox { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(100, 54), Size = new System.Drawing.Size(120, 20) };
            this.label3 = new System.Windows.Forms.Label { Text = "难易程度：", Location = new System.Drawing.Point(240, 58), AutoSize = true };
            this.cmb_level = new System.Windows.Forms.ComboBox { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(310, 54), Size = new System.Drawing.Size(120, 20) };
            this.label4 = new System.Windows.Forms.Label { Text = "章节/知识点：", Location = new System.Drawing.Point(20, 90), AutoSize = true };
            this.treeView1 = new System.Windows.Forms.TreeView { HideSelection = false, Location = new System.Drawing.Point(100, 88), Size = new System.Drawing.Size(330, 170) };
            this.label5 = new System.Windows.Forms.Label { Text = "格式：每道题以“题目：”开头，“答案：”之后为答案。", Location = new System.Drawing.Point(20, 270), AutoSize = true };
            this.btn_ok = new System.Windows.Forms.Button { Text = "导  入", Location = new System.Drawing.Point(130, 300), Size = new System.Drawing.Size(80, 28) };
            this.btn_cancel = new System.Windows.Forms.Button { Text = "取  消", DialogResult = System.Windows.Forms.DialogResult.Cancel, Location = new System.Drawing.Point(240, 300), Size = new System.Drawing.Size(80, 28) };
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txt_file, this.btn_open, this.label2, this.cmb_tixing, this.label3, this.cmb_level, this.label4, this.treeView1, this.label5, this.btn_ok, this.btn_cancel });
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(450, 345);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入TXT文本";
            this.Load += new System.EventHandler(this.ImportTextFrm_Load);
        }
    }
}
