namespace MyProject
{
    partial class Control_Score
    {
        public System.Windows.Forms.Label lab_tixing;
        public System.Windows.Forms.NumericUpDown Numeric;

        private void InitializeComponent()
        {
            this.lab_tixing = new System.Windows.Forms.Label { Location = new System.Drawing.Point(6, 7), Size = new System.Drawing.Size(120, 20), TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.Numeric = new System.Windows.Forms.NumericUpDown { Location = new System.Drawing.Point(130, 4), Size = new System.Drawing.Size(70, 21), DecimalPlaces = 1, Increment = 0.5m, Maximum = 100, Value = 2 };
            this.Controls.Add(this.lab_tixing);
            this.Controls.Add(this.Numeric);
            this.Size = new System.Drawing.Size(210, 30);
        }
    }
}
