using DP900Library;
using System;
using System.Windows.Forms;

namespace DP900sqlite_202005
{
    /// <summary>
    /// The main window: shows the next race of the current round and opens the bracket view.
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void btnNextRace_Click(object sender, EventArgs e)
        {
            doNextRaceButton();
        }

        private void btnBracket_Click(object sender, EventArgs e)
        {
            RaceState.FrmBracket.Show();
            RaceState.FrmBracket.Activate();
        }

        /// <summary>
        /// Reloads the bracket and shows the lowest unraced race of the current round.
        /// </summary>
        public void doNextRaceButton()
        {
            Bracket.LoadBrackets();

            BracketModel left = Bracket.NextRacer(1);
            BracketModel right = Bracket.NextRacer(2);
            BracketModel race = left ?? right;

            txtRaceNum.Text = race == null ? "No races left" : "Race " + race.RaceNum;
            showRacer(left, txtLeftRacer, txtLeftCar);
            showRacer(right, txtRightRacer, txtRightCar);
        }

        private void showRacer(BracketModel item, Label racerName, Label carName)
        {
            RacerModel racer = item == null ? null : DataAccess.GetRacerById(item.RacerId);
            racerName.Text = racer == null ? "" : racer.Name;
            carName.Text = item == null ? "" : item.Name;
        }
    }
}
