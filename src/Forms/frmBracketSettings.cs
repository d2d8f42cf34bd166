using System;
using System.Windows.Forms;

namespace DP900sqlite_202005.Forms
{
    /// <summary>
    /// The bracket view's settings; one instance is shown again and again with ShowDialog, and OK
    /// tells the open views through BracketSettingsChangedEvent.
    /// </summary>
    public partial class frmBracketSettings : Form
    {
        public event Action BracketSettingsChangedEvent;

        public frmBracketSettings()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            BracketSettingsChangedEvent?.Invoke();
            Close();
        }
    }
}
