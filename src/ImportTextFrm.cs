using System.Windows.Forms;

namespace ObraRia
{
    public partial class ImportTextFrm : Form
    {
    }
}
