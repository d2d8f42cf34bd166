using System.Windows.Forms;

namespace DP900sqlite_202005.Forms
{
    public partial class frmSound : Form
    {
    }
}
