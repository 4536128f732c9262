using System.Windows.Forms;

namespace ObraRia
{
    public partial class Frm_kuangjia : UserControl
    {
        public SplitContainer splitContainer1 = new SplitContainer { Dock = DockStyle.Fill };

        public Frm_kuangjia()
        {
            Controls.Add(splitContainer1);
        }

        public void ini()
        {
        }
    }
}
