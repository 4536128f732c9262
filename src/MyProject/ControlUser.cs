using System;
using System.Windows.Forms;

namespace MyProject
{
    public partial class ControlUser : UserControl
    {
        public delegate void BtnCellClickHandle(object sender, EventArgs e);
        public event BtnCellClickHandle BtnCellClicked;

        public void ini()
        {
        }
    }
}
