using System.Windows.Forms;

namespace ObraRia
{
    public partial class Frm_kemu : Form
    {
    }
}
