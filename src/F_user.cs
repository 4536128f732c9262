using System.Windows.Forms;

namespace ObraRia
{
    public partial class F_user : Form
    {
    }
}
