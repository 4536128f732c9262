using System.Windows.Forms;

namespace MyProject
{
    public partial class Control_Score : UserControl
    {
        public Label lab_tixing = new Label();
        public NumericUpDown Numeric = new NumericUpDown();
        public string str_miaoshu;
        public int int_nullnum;
    }
}
