/*
 * Holds one question type's per-question score in Numeric (0 to 100 in steps of 0.5, starting at
 * 2), plus its description and blank-line count as plain public fields.
 */
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>一种题型的分值设置：题型名、每题分值，以及该题型的描述和每题后的空行数</summary>
    public partial class Control_Score : UserControl
    {
        public string str_miaoshu;
        public int int_nullnum;

        public Control_Score()
        {
            InitializeComponent();
        }
    }
}
