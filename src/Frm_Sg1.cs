using System;
using System.Windows.Forms;

namespace ObraRia
{
    public partial class Frm_Sg1 : UserControl
    {
        public GroupBox groupBox3 = new GroupBox { Dock = DockStyle.Left };

        public Frm_Sg1()
        {
            Controls.Add(groupBox3);
        }

        public void ini()
        {
        }

        public void Frm_Sg_Load(object sender, EventArgs e)
        {
        }
    }
}
