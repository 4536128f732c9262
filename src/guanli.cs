using System.Windows.Forms;

namespace ObraRia
{
    public partial class guanli : UserControl
    {
        public void ini()
        {
        }
    }
}
