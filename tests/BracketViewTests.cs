/*
 * Drives the main window, the bracket view and the settings window through their buttons, menu
 * items and grid cells, then checks the grid, text boxes and saved rows. The forms are static
 * shared instances, so the constructor resets a setting another test turns on and reopens the view
 * through the Bracket button. Grid clicks go through the view's private cell handler by
 * reflection, and the column constants give the positions the tests read. Messages and dialogs are
 * reached through owned forms and timers.
 */
using DP900Library;
using DP900sqlite_202005.Forms;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DP900sqlite_202005.Tests
{
    /// <summary>
    /// The jobs of the main window and the bracket view, driven through their own controls on the
    /// program's shared screens (RaceState).
    /// </summary>
    public class BracketViewTests : SampleDatabase
    {
        /// <summary>
        /// Field initializers run before the constructor, so these take the shared forms as they
        /// stand.
        /// </summary>
        readonly frmBracket view = RaceState.FrmBracket;
        readonly frmBracketSettings settings = RaceState.FrmBracketSettings;
        readonly DataGridView grid;

        public BracketViewTests()
        {
            // The main window lives across tests; it is made again only when missing or closed.
            if (RaceState.FrmMain == null || RaceState.FrmMain.IsDisposed)
            {
                RaceState.FrmMain = new frmMain();
                RaceState.FrmMain.Show();
            }
            // Manual mode is switched on by a test and the settings form is shared, so it is
            // switched off here.
            settings.chkManualMode.Checked = false;
            grid = (DataGridView)Find(view, "grid");

            // The Bracket button shows the view, which loads this test's database.
            view.Hide();
            Click(RaceState.FrmMain, "btnBracket");
            ((CheckBox)Find(view, "chkViewAllRounds")).Checked = false;
        }

        static Control Find(Form form, string name)
        {
            // Searches nested controls too; a missing name throws on the index.
            return form.Controls.Find(name, true)[0];
        }

        static void Click(Form form, string name)
        {
            ((Button)Find(form, name)).PerformClick();
        }

        void ClickCell(int column, int row)
        {
            // The current cell is set first so that it matches the cell the handler is told about.
            grid.CurrentCell = grid[column, row];
            typeof(frmBracket).GetMethod("grid_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { grid, new DataGridViewCellEventArgs(column, row) });
        }

        string[] Column(int column)
        {
            // Skips the grid's new-row placeholder; a null cell value would throw.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        string[] NextRaceShown()
        {
            // Order of the returned values: race number, then left racer and car, then right racer
            // and car.
            return new[] { "txtRaceNum", "txtLeftRacer", "txtLeftCar", "txtRightRacer", "txtRightCar" }
                .Select(name => Find(RaceState.FrmMain, name).Text).ToArray();
        }

        string Text(string name)
        {
            return Find(view, name).Text;
        }

        /// <summary>
        /// Grid column indexes of the racer's name, lane, bye, buy back and win columns.
        /// </summary>
        const int racersName = 3, lane = 6, bye = 9, buyBack = 10, win = 11;

        [Fact]
        public void StartOpensTheMainWindow()
        {
            bool shown = false;
            var timer = new Timer { Interval = 200 };
            // Fires inside the message loop the entry point starts, records whether the main
            // window is visible and closes it so that Invoke returns.
            timer.Tick += (s, e) => { timer.Stop(); shown = RaceState.FrmMain.Visible; RaceState.FrmMain.Close(); };
            timer.Start();

            typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);

            Assert.True(shown);
        }

        [Fact]
        public void NextRaceShowsBothLanesOrThatNoneIsLeft()
        {
            Click(RaceState.FrmMain, "btnNextRace");
            Assert.Equal(new[] { "Race 2", "Fay", "Black Cat", "Dee", "Purple Haze" }, NextRaceShown());

            Execute("UPDATE Bracket SET IsRaced = 1");
            Click(RaceState.FrmMain, "btnNextRace");
            // With every race raced, the race box says so and the other four boxes are empty.
            Assert.Equal(new[] { "No races left", "", "", "", "" }, NextRaceShown());
        }

        [Fact]
        public void OpenShowsTheCurrentRoundInRaceAndLaneOrder()
        {
            Assert.True(view.Visible);
            Assert.Equal("Bracket View 1.0.0", view.Text);
            // Rows follow race then lane: race 1 Cal and Ann, race 2 Fay and Dee, race 3 Eve and
            // the bye placeholder.
            Assert.Equal(new[] { "Cal", "Ann", "Fay", "Dee", "Eve", "--BYE--" }, Column(racersName));
            Assert.Equal(new[] { "L", "R", "L", "R", "L", "R" }, Column(lane));
            // Row 0 is the raced race and row 4 Eve's bye, each with its own colour.
            Assert.Equal(Color.LightGreen, grid.Rows[0].DefaultCellStyle.BackColor);
            Assert.Equal(Color.LightSteelBlue, grid.Rows[4].DefaultCellStyle.BackColor);
            Assert.Equal("2", Text("txtRacesLeft"));
            Assert.Equal("5", Text("txtNumberOfRacersInRound"));
            Assert.Equal("5", Text("txtNumberOfCarsInRound"));
            // No round 2 buy back yet, out of Ann as the one loser.
            Assert.Equal("0 of 1", Text("txtBuyBackRatio"));
            Assert.Equal(settings.txtBuyBackOption.Text, ((StatusStrip)Find(view, "statusStrip1")).Items["statusBuyBackMerge"].Text);

            ((CheckBox)Find(view, "chkViewAllRounds")).Checked = true;
            // Six rows of round 2 plus eight of round 1.
            Assert.Equal(14, Column(racersName).Length);
        }

        [Fact]
        public void RacersListSortsByRacerAndListGoesBack()
        {
            Click(view, "btnRacersList");
            Assert.Equal(new[] { "Ann", "Cal", "Dee", "Eve", "Fay", "--BYE--" }, Column(racersName));

            Click(view, "btnRefresh");
            // A click in the racer column sorts the same way as the Racers List button.
            ClickCell(racersName, 0);
            Assert.Equal(new[] { "Ann", "Cal", "Dee", "Eve", "Fay", "--BYE--" }, Column(racersName));

            Click(view, "btnRefresh");
            Assert.Equal("Cal", Column(racersName)[0]);

            Execute("DELETE FROM Racer WHERE Name = 'Ann'");
            Click(view, "btnRacersList");
            // With Ann's racer deleted her entry no longer shows.
            Assert.Equal(new[] { "Cal", "Dee", "Eve", "Fay", "--BYE--" }, Column(racersName));
        }

        [Fact]
        public void MoveTheByeSwapsTheEntriesAndSendsTheNewRaceToTheMainWindow()
        {
            // Row 3 is Dee: the bye moves from Eve to Dee, who takes race 3 lane 1 with a win, and
            // Eve takes Dee's place in race 2, lane 2.
            ClickCell(bye, 3);

            Assert.Equal(new[] { "Cal", "Ann", "Fay", "Eve", "Dee", "--BYE--" }, Column(racersName));
            BracketModel dee = Saved(2, "Purple Haze"), eve = Saved(2, "Silver Streak");
            Assert.True(dee.Bye && dee.RaceNum == 3 && dee.Lane == 1 && dee.Win == 1);
            Assert.True(!eve.Bye && eve.RaceNum == 2 && eve.Lane == 2 && eve.Win == 0);
            Assert.Equal(new[] { "Race 2", "Fay", "Black Cat", "Eve", "Silver Streak" }, NextRaceShown());

            // The old bye's racer is gone: the move is still saved and the grid rebuilt.
            Execute("DELETE FROM Racer WHERE Name = 'Dee'");
            // After the first move, row 2 is Fay, so Fay takes the bye and Eve stays in race 2;
            // Dee, whose racer is gone, no longer shows.
            ClickCell(bye, 2);
            Assert.Equal(new[] { "Cal", "Ann", "Eve", "Fay", "--BYE--" }, Column(racersName));
        }

        [Fact]
        public void MoveTheByeRefusesTheByeItselfARacedEntryAndARoundWithoutByeAndReportsAFailedSave()
        {
            string MessageAfterClickOn(int row)
            {
                ClickCell(bye, row);
                // The newest owned form is the message, and its first control holds the text.
                Form message = view.OwnedForms.Last();
                string text = message.Controls[0].Text;
                message.Close();
                return text;
            }

            // Row 4 is the bye entry itself and row 0 Cal's raced entry.
            Assert.StartsWith("Select new Bye instead", MessageAfterClickOn(4));
            Assert.StartsWith("You can't select a racer that already raced", MessageAfterClickOn(0));
            // The trigger aborts every update that sets a bye, so the move's save fails.
            Execute("CREATE TRIGGER failedSave BEFORE UPDATE ON Bracket WHEN NEW.Bye = 1 BEGIN SELECT RAISE(ABORT, 'save failed'); END");
            Assert.Contains("save failed", MessageAfterClickOn(3));
            Assert.True(Saved(2, "Silver Streak").Bye);
            // After the failed save neither the database nor the in-memory list shows the change.
            Assert.False(Bracket.bracketList.Find(x => x.Round == 2 && x.Name == "Purple Haze").Bye);

            Execute("UPDATE Bracket SET Bye = 0");
            Click(view, "btnRefresh");
            Assert.Equal("No Byes in this round", MessageAfterClickOn(2));
        }

        [Fact]
        public void BuyBackOneLoserKeepsItsRowAndCountsIt()
        {
            // Row 1 is Ann, round 2's only loser.
            ClickCell(buyBack, 1);

            Assert.True(Saved(2, "Red Rocket").IsBuyBack);
            Assert.Equal("1 of 1", Text("txtBuyBackRatio"));
            Assert.Equal("R", grid[lane, 1].Value);
            Assert.Equal(Color.LightBlue, grid[buyBack, 1].Style.BackColor);
        }

        [Fact]
        public void SelectAllAndDeselectAllBuyBacks()
        {
            Click(view, "btnBuyBackEveryOne");
            Assert.Equal("1 of 1", Text("txtBuyBackRatio"));
            Assert.True(Saved(2, "Red Rocket").IsBuyBack);

            Click(view, "btnRemoveAllBuyBacks");
            Assert.Equal("0 of 1", Text("txtBuyBackRatio"));
            Assert.False(Saved(2, "Red Rocket").IsBuyBack);
            // Removing all buy backs acts on the shown round only, so round 1's buy back stays.
            Assert.True(Saved(1, "Purple Haze").IsBuyBack);
        }

        [Fact]
        public void ChangeAWinnerOfARacedEntryOrOfAnyEntryInManualMode()
        {
            // Flipping the raced race 1 makes Ann the winner; saved Win becomes 1 for her and 2
            // for Cal, and the lanes stay.
            ClickCell(win, 1);
            Assert.Equal(new[] { "L", "W" }, Column(win).Take(2));
            Assert.Equal(new[] { "L", "R" }, Column(lane).Take(2));
            Assert.Equal(1, Saved(2, "Red Rocket").Win);
            Assert.Equal(2, Saved(2, "Yellow Jacket").Win);

            // Fay's race is unraced and manual mode is off, so nothing is saved.
            ClickCell(win, 2);
            Assert.False(Saved(2, "Black Cat").IsRaced);

            settings.chkManualMode.Checked = true;
            ClickCell(win, 2);
            Assert.Equal(new[] { "W", "L" }, Column(win).Skip(2).Take(2));
            BracketModel fay = Saved(2, "Black Cat"), dee = Saved(2, "Purple Haze");
            Assert.True(fay.IsRaced && fay.Win == 1 && dee.IsRaced && dee.Win == 2);
        }

        [Fact]
        public void PrintFiveCopiesOfTheShownRound()
        {
            // The printer here is CUPS-PDF (README), which writes each job to ~/PDF.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            Directory.CreateDirectory(folder);
            var before = Directory.GetFiles(folder, "*.pdf");

            ((ToolStripMenuItem)view.MainMenuStrip.Items["printXCopiesToolStripMenuItem"]).DropDownItems["copiesToolStripMenuItem"].PerformClick();

            string text = "";
            var waited = Stopwatch.StartNew();
            // The file may still be growing, so it is read again every half second, for up to a
            // minute, until it has five form feeds, which pdftotext writes one per page.
            while (text.Count(c => c == '\f') < 5 && waited.ElapsedMilliseconds < 60000)
            {
                System.Threading.Thread.Sleep(500);
                string pdf = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault();
                if (pdf == null)
                    continue;
                var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                text = pdftotext.StandardOutput.ReadToEnd();
                pdftotext.WaitForExit();
            }

            Assert.Equal(5, text.Count(c => c == '\f'));
            Assert.Contains("Black Cat", text);
            Assert.Contains("Purple Haze", text);
            // Green Goblin is not among round 2's cars.
            Assert.DoesNotContain("Green Goblin", text);
        }

        [Fact]
        public void SettingsOkAppliesToTheOpenView()
        {
            var timer = new Timer { Interval = 200 };
            // The menu click waits while the settings window is open, so the timer fills that
            // window and presses OK from its message loop.
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                settings.txtFontSize.Text = "16";
                settings.chkTightColumns.Checked = true;
                settings.txtBuyBackOption.Text = "Keep apart";
                Click(settings, "btnOK");
            };
            timer.Start();

            view.MainMenuStrip.Items["settingsToolStripMenuItem"].PerformClick();

            Assert.Equal(16, grid[racersName, 0].InheritedStyle.Font.Size);
            // Tight columns give column 1 a fill weight of 50.
            Assert.Equal(50, grid.Columns[1].FillWeight);
            Assert.Equal("Keep apart", ((StatusStrip)Find(view, "statusStrip1")).Items["statusBuyBackMerge"].Text);
            // Put back because the settings form is shared with later tests.
            settings.chkTightColumns.Checked = false;
        }

        [Fact]
        public void FontButtonsStepTheSizeButNeverBelowTen()
        {
            // Twenty steps down would pass ten, so the size stops there.
            for (int i = 0; i < 20; i++)
                Click(view, "btnFontSmaller");
            Assert.Equal(10, grid[racersName, 0].InheritedStyle.Font.Size);

            Click(view, "btnFontBigger");
            Assert.Equal(11, grid[racersName, 0].InheritedStyle.Font.Size);
            // Rows grow with the font, and the settings font box follows the new size.
            Assert.True(grid.Rows[3].Height - grid.Rows[3].DividerHeight > grid.Font.Height);
            Assert.Equal("11", settings.txtFontSize.Text);
        }

        [Fact]
        public void FixLanesButtonSwapsTheLanesAndListShowsThem()
        {
            Click(view, "btnNotSameLane");
            Click(view, "btnRefresh");

            // Fay and Dee swap lanes, so Dee now comes first in race 2 and the lane column keeps L
            // before R.
            Assert.Equal(new[] { "Cal", "Ann", "Dee", "Fay", "Eve", "--BYE--" }, Column(racersName));
            Assert.Equal(new[] { "L", "R", "L", "R", "L", "R" }, Column(lane));
        }

        [Fact]
        public void ClosingHidesTheViewAndShowingItAgainReloads()
        {
            // Closing only hides the shared view, so it can be shown again.
            view.Close();
            Assert.False(view.Visible);
            Assert.False(view.IsDisposed);

            Execute("UPDATE Racer SET Name = 'Dot' WHERE Name = 'Dee'");
            // Showing the view reloads from the database, so the renamed racer appears in row 3.
            Click(RaceState.FrmMain, "btnBracket");
            Assert.Equal("Dot", Column(racersName)[3]);
        }
    }
}
