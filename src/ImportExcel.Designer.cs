namespace ObraRia
{
    partial class ImportExcel
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txt_file;
        private System.Windows.Forms.Button btn_open;
        public System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label { Text = "文件：", Location = new System.Drawing.Point(20, 24), AutoSize = true };
            this.txt_file = new System.Windows.Forms.TextBox { ReadOnly = true, Location = new System.Drawing.Point(70, 20), Size = new System.Drawing.Size(280, 21) };
            this.btn_open = new System.Windows.Forms.Button { Text = "浏览...", Location = new System.Drawing.Point(360, 18), Size = new System.Drawing.Size(70, 25) };
            this.label2 = new System.Windows.Forms.Label { Text = "第一行为列名：题目类型、章节、知识点、难易程度、题目、答案（须有“题目”列），其后每行一道题。", Location = new System.Drawing.Point(20, 58), Size = new System.Drawing.Size(410, 36) };
            this.btn_ok = new System.Windows.Forms.Button { Text = "导  入", Location = new System.Drawing.Point(130, 104), Size = new System.Drawing.Size(80, 28) };
            this.btn_cancel = new System.Windows.Forms.Button { Text = "取  消", DialogResult = System.Windows.Forms.DialogResult.Cancel, Location = new System.Drawing.Point(240, 104), Size = new System.Drawing.Size(80, 28) };
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txt_file, this.btn_open, this.label2, this.btn_ok, this.btn_cancel });
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(450, 150);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入EXCEL";
            this.Load += new System.EventHandler(this.ImportExcel_Load);
        }
    }
}
