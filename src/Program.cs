/*
 * Starts the app: enables visual styles, stores the main window in RaceState.FrmMain, then runs
 * its message loop.
 */
using System;
using System.Windows.Forms;

namespace DP900sqlite_202005
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            RaceState.FrmMain = new frmMain();
            Application.Run(RaceState.FrmMain);
        }
    }
}
