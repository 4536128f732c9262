using System.Windows.Forms;

namespace MyProject
{
    public partial class ControlWQ : UserControl
    {
        public void ini(string sql)
        {
        }
    }
}
