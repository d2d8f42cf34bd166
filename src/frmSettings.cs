using System.Windows.Forms;

namespace DP900sqlite_202005
{
    public partial class frmSettings : Form
    {
    }
}
