using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ObraRia
{
    public partial class Frm_tishi : Form
    {
        public PictureBox pic = new PictureBox();

        public Frm_tishi(Point location, Size size, List<Image> images, string text)
        {
        }
    }
}
