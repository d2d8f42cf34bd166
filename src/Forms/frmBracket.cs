/*
 * Shows the race bracket for the current round, or for every round, in a read-only grid and lets
 * the operator move the bye, set buy-backs and change winners by clicking cells. Every view is
 * rebuilt from the in-memory Bracket.bracketList: the list is reloaded and sorted either by race
 * number and lane or by racer and race number, then drawn row by row with colors for results, byes
 * and buy-backs, skipping records whose racer cannot be found. A cell edit changes the matching
 * BracketModel, saves it through DataAccess and redraws that row or the whole grid. The shared
 * settings form supplies the font size, column widths, manual mode and buy-back text, and its
 * change event restyles the grid while this form is subscribed. When the user closes the form it
 * is only hidden, so the same instance is shown again later.
 */
using DP900Library;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DP900sqlite_202005.Forms
{
    public partial class frmBracket : Form
    {
        /*
            As a employee I can use this page so I can see each race number with the racer
            I can see from the grid the RaceNum/Racer/Lane/Car Number/Car Name
            Is Paired/Is Raced/Was Bye/Win/Loser */

        bool ListByRacer = false;
        /// <summary>
        /// Set by formResize from the grid width, with a floor of 14.
        /// </summary>
        float fontSize;
        /// <summary>
        /// Starts as Minimized so that the first Resize event, raised while the form is Normal or
        /// Maximized, counts as a state change and runs formResize.
        /// </summary>
        private FormWindowState LastWindowState = FormWindowState.Minimized;
        /// <summary>
        /// Column indexes of the grid. The order must match the values passed to Rows.Add and
        /// SetValues and the headers in writeGridHeader. totalColumns (13) is the column count, not
        /// a column.
        /// </summary>
        private enum eCol
        {
            id,
            round,
            raceNum,
            racersName,
            carNum,
            carName,
            lane,
            paired,
            raced,
            bye,
            buyBack,
            win,
            rt,
            totalColumns
        };

        public frmBracket()
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            // Mono's grid neither hands its font on to the cells nor sizes its rows to it, as .NET
            // does; text taller than its cell is not drawn at all there.
            grid.FontChanged += (s, e) =>
            {
                // Any change to grid.Font, whether from the settings or the Font+/Font- buttons,
                // passes through here. The row height is the font height plus 8 pixels of padding.
                grid.DefaultCellStyle.Font = grid.Font;
                grid.RowTemplate.Height = grid.Font.Height + 8;
                // RowTemplate only affects rows added later, so rows already shown are resized by
                // hand.
                foreach (DataGridViewRow row in grid.Rows)
                    row.Height = grid.RowTemplate.Height;
            };
        }

        private void frmBracket_Load(object sender, EventArgs e)
        {
            statusBuyBackMerge.Text = RaceState.FrmBracketSettings.txtBuyBackOption.Text;
            grid.RowHeadersVisible = false;
            this.Text = string.Format("Bracket View {0}", Application.ProductVersion);

            // The bracket list is loaded and sorted before any columns exist. Rows are filled
            // later, when the form first becomes visible.
            Bracket.LoadBrackets();
            Bracket.SortListByRaceNumAndLane();

            // The first 8 columns (id through paired) are created as text columns. The three
            // checkbox columns added next then take indexes 8, 9 and 10, which are eCol.raced, bye
            // and buyBack.
            grid.ColumnCount = (int)eCol.raced;

            DataGridViewCheckBoxColumn chkRacedColumn = new DataGridViewCheckBoxColumn();
            this.grid.Columns.Add(chkRacedColumn);

            DataGridViewCheckBoxColumn chkByeColumn = new DataGridViewCheckBoxColumn();
            this.grid.Columns.Add(chkByeColumn);

            DataGridViewCheckBoxColumn chkBuyBackColumn = new DataGridViewCheckBoxColumn();
            this.grid.Columns.Add(chkBuyBackColumn);

            // Raising the count to 13 appends the last two columns, win and rt, as plain text
            // columns.
            grid.ColumnCount = (int)eCol.totalColumns;

            // The font size text is read as a whole number here. OnBracketSettingsChange reads it
            // as a decimal instead.
            int fSize = AppUtils.StrToInt(RaceState.FrmBracketSettings.txtFontSize.Text);
            grid.Font = new Font("Arial", fSize, GraphicsUnit.Point);

            writeGridHeader();

            // Removed again in frmBracket_FormClosed. Because the form is normally only hidden,
            // the subscription stays active between showings.
            RaceState.FrmBracketSettings.BracketSettingsChangedEvent += OnBracketSettingsChange;

            // Must run after the columns exist, because it indexes them by eCol.
            AdjustColumns();
            txtNumberOfRacersInRound.Text = Bracket.GetNumberOfRacersInBracket(false).ToString();
            txtNumberOfCarsInRound.Text = Bracket.GetNumberOfCarsInRound().ToString();
        }

        /// <summary>
        /// With Fill mode, each visible column gets a share of the width equal to its FillWeight
        /// divided by the sum of the visible weights. With tight columns the sum is 980, so each
        /// name column gets 300/980, about 31% of the width. Otherwise the sum is 1060, about 28%
        /// each.
        /// </summary>
        private void AdjustColumns()
        {
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // Every visible column has its weight set in one of the two branches. Only the hidden
            // columns keep their default weight.
            if (RaceState.FrmBracketSettings.chkTightColumns.Checked) //Tight columns
            {
                grid.Columns[(int)eCol.round].FillWeight = 50;
                grid.Columns[(int)eCol.raceNum].FillWeight = 80;
                grid.Columns[(int)eCol.lane].FillWeight = 50;
                grid.Columns[(int)eCol.raced].FillWeight = 50;
                grid.Columns[(int)eCol.bye].FillWeight = 50;
                grid.Columns[(int)eCol.buyBack].FillWeight = 50;
                grid.Columns[(int)eCol.win].FillWeight = 50;
            }
            else
            {
                grid.Columns[(int)eCol.round].FillWeight = 60;
                grid.Columns[(int)eCol.raceNum].FillWeight = 100;
                grid.Columns[(int)eCol.lane].FillWeight = 60;
                grid.Columns[(int)eCol.raced].FillWeight = 60;
                grid.Columns[(int)eCol.bye].FillWeight = 60;
                grid.Columns[(int)eCol.buyBack].FillWeight = 60;
                grid.Columns[(int)eCol.win].FillWeight = 60;
            }

            grid.Columns[(int)eCol.racersName].FillWeight = 300;
            grid.Columns[(int)eCol.carName].FillWeight = 300;

            //Hide them
            grid.Columns[(int)eCol.id].Visible = false;
            // Hidden columns still hold their values. The id cell in particular is what every cell
            // click uses to find its BracketModel.
            grid.Columns[(int)eCol.paired].Visible = false;
            grid.Columns[(int)eCol.carNum].Visible = false;

            grid.Columns[(int)eCol.rt].Visible = false;//RT
        }

        /// <summary>
        /// Raised by the shared settings form. This reapplies the buy-back caption, the font and
        /// the column weights without reloading the bracket.
        /// </summary>
        private void OnBracketSettingsChange()
        {
            statusBuyBackMerge.Text = RaceState.FrmBracketSettings.txtBuyBackOption.Text;
            float fSize = (float)AppUtils.StrToDecimal(RaceState.FrmBracketSettings.txtFontSize.Text, 3);
            grid.Font = new Font("Arial", fSize, GraphicsUnit.Point);

            // The parsed size is written back, so the settings box shows the number that was
            // actually applied.
            RaceState.FrmBracketSettings.txtFontSize.Text = fSize.ToString();

            AdjustColumns();
        }

        /// <summary>
        /// A user close is cancelled and the form is hidden, which keeps the instance and its
        /// settings subscription alive. Other close reasons, such as the application exiting, are
        /// let through.
        /// </summary>
        private void frmBracket_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Runs on both show and hide. Each time, the list is reloaded from storage and the grid is
        /// rebuilt in race order.
        /// </summary>
        private void frmBracket_VisibleChanged(object sender, EventArgs e)
        {
            Bracket.LoadBrackets();

            UpdateGridByRacenumAndLane();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            UpdateGridByRacenumAndLane();
        }

        /// <summary>
        /// Redraws one existing row in place; does nothing when its racer is not found, or unless
        /// the record is in the current round or all rounds are shown.
        /// </summary>
        public void updateGridRowByBracket(int row, BracketModel item)
        {
            string Win = "";
            int currentRound = Bracket.GetCurrentRound();

            if (item.Round == currentRound || chkViewAllRounds.Checked)
            {

                RacerModel racer = DataAccess.GetRacerById(item.RacerId);
                // Records with no racer found have no row to redraw.
                if (racer == null)
                    return;

                // Win codes: 1 shows "W", 2 shows "L" and 0 shows an empty cell. Any lane value
                // other than 1 is shown as "R".
                if (item.Win == 1)
                    Win = "W";
                if (item.Win == 2)
                    Win = "L";
                if (item.Win == 0)
                    Win = "";

                grid.Rows[row].SetValues(
                        item.Id,
                        item.Round,
                        item.RaceNum,
                        racer.Name,
                        item.Num,
                        item.Name,
                        item.Lane == 1 ? "L" : "R",
                        item.IsPaired,
                        item.IsRaced,
                        item.Bye,
                        item.IsBuyBack,
                        Win,
                        item.RT
                    );

                // Row colors in order of precedence. A raced record is green if it won and yellow
                // otherwise, and cyan if it was a bye. An unraced record in an even-numbered race
                // is gray. An unraced bye, set last, is steel blue over all of these.
                if (item.IsRaced)
                {
                    if (item.Win == 1)
                        grid.Rows[row].DefaultCellStyle.BackColor = Color.LightGreen;
                    else
                        grid.Rows[row].DefaultCellStyle.BackColor = Color.LightYellow;

                    if (item.Bye)
                        grid.Rows[row].DefaultCellStyle.BackColor = Color.LightCyan;

                }
                else
                {
                    if (item.RaceNum % 2 == 0)
                        grid.Rows[row].DefaultCellStyle.BackColor = Color.LightGray;


                }

                // Only losers (Win 2) color the buy-back cell: blue when bought back, yellow when
                // not yet.
                if (item.Win == 2)
                {
                    if (item.IsBuyBack)
                        grid.Rows[row].Cells[(int)eCol.buyBack].Style.BackColor = Color.LightBlue;
                    else
                        grid.Rows[row].Cells[(int)eCol.buyBack].Style.BackColor = Color.LightYellow;

                }

                if (item.RaceNum % 2 == 0)
                    grid.Rows[row].Cells[(int)eCol.raceNum].Style.BackColor = Color.LightGray;
                else
                    grid.Rows[row].Cells[(int)eCol.raceNum].Style.BackColor = Color.White;

                // Placed last so that it overrides the parity color set above for an unraced bye.
                if (item.Bye)
                    if (!item.IsRaced)   // Bye that hasnt raced yet
                        grid.Rows[row].DefaultCellStyle.BackColor = Color.LightSteelBlue;



            }
        }

        /// <summary>
        /// Switches to the by-racer view. ListByRacer makes the print menu print this same layout.
        /// </summary>
        public void UpdateGridByRaceridAndRacenum()
        {
            ListByRacer = true;

            Bracket.LoadBrackets();
            Bracket.SortListByRacerAndRacenum();
            SortGridOnRacerId();
        }

        /// <summary>
        /// The default race-order view, used on show, on refresh, when the all-rounds box changes
        /// and after cell edits.
        /// </summary>
        public void UpdateGridByRacenumAndLane()
        {
            ListByRacer = false;
            Bracket.LoadBrackets();
            Bracket.SortListByRaceNumAndLane();
            SortGridOnRaceNum();
            updateTxtBuyBackRatio();

            // Each race takes two rows, so race n starts at row 2n - 2. With 5 races done this
            // scrolls to row 8, putting race 5 at the top; with none done it clamps to row 0, and
            // a row past the last one (records skipped for missing racers) is not scrolled to.
            int rowToScrollTo = Bracket.GetRacesDoneInRound() * 2 - 2;
            if (rowToScrollTo < 0)
                rowToScrollTo = 0;

            if (rowToScrollTo < grid.Rows.Count)
                grid.FirstDisplayedScrollingRowIndex = rowToScrollTo;
        }

        /// <summary>
        /// Race n starts at row 2n-2, so the next race is scrolled to the top. Any exception, such
        /// as having no next race or a row out of range, is swallowed and the scroll position is
        /// left as it was.
        /// </summary>
        private void scrollToRaceNum()
        {
            try
            {
                var nextRace = Bracket.NextRacer(1);
                int row = nextRace.RaceNum * 2;
                grid.FirstDisplayedScrollingRowIndex = row - 2;
            }
            catch
            {
            }
        }



        /// <summary>
        /// Rebuilds every row in race-number and lane order from Bracket.bracketList. It expects
        /// that list to have been sorted that way already by UpdateGridByRacenumAndLane.
        /// </summary>
        private void SortGridOnRaceNum()
        {
            string Win = "0";
            string lane = "";

            // The grid is hidden while rows are cleared and re-added, and the scroll row is read
            // before the clear so it can be restored afterwards.
            grid.Hide();
            int scrollRow = grid.FirstDisplayedScrollingRowIndex;
            grid.Rows.Clear();

            int currentRound = Bracket.GetCurrentRound();

            int iRaceNumBreak = 1;

            foreach (BracketModel item in Bracket.bracketList)
            {
                if (item.Win == 1)
                    Win = "W";
                if (item.Win == 2)
                    Win = "L";
                if (item.Win == 0)
                    Win = "";

                if (item.Lane == 1)
                    lane = "L";
                if (item.Lane == 2)
                    lane = "R";

                // Only records in the current round are drawn, unless "View All Rounds" is
                // checked.
                if (item.Round == currentRound || chkViewAllRounds.Checked)
                {

                    RacerModel racer = DataAccess.GetRacerById(item.RacerId);
                    // Records whose racer is not found are skipped, so the row count can be less
                    // than twice the number of races.
                    if (racer != null)
                    {
                        int i = grid.Rows.Add(
                            item.Id,
                            item.Round,
                            item.RaceNum,
                            racer.Name,
                            item.Num,
                            item.Name,
                            lane,
                            item.IsPaired,
                            item.IsRaced,
                            item.Bye,
                            item.IsBuyBack,
                            Win,
                            item.RT
                            );


                        // Same coloring rules as updateGridRowByBracket. In addition, the
                        // racer-name cell follows the race-number parity, so alternate races show
                        // as gray and white bands.
                        if (item.IsRaced)
                        {
                            if (item.Win == 1)
                                grid.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                            else
                                grid.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;

                            if (item.Bye)
                                grid.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;
                        }
                        else
                        {
                            if (item.RaceNum % 2 == 0)
                                grid.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;


                        }

                        if (item.Win == 2)
                        {
                            if (item.IsBuyBack)
                                grid.Rows[i].Cells[(int)eCol.buyBack].Style.BackColor = Color.LightBlue;
                            else
                                grid.Rows[i].Cells[(int)eCol.buyBack].Style.BackColor = Color.LightYellow;

                        }

                        if (item.RaceNum % 2 == 0)
                        {
                            grid.Rows[i].Cells[(int)eCol.raceNum].Style.BackColor = Color.LightGray;
                            grid.Rows[i].Cells[(int)eCol.racersName].Style.BackColor = Color.LightGray;

                        }
                        else
                        {
                            grid.Rows[i].Cells[(int)eCol.raceNum].Style.BackColor = Color.White;
                            grid.Rows[i].Cells[(int)eCol.racersName].Style.BackColor = Color.White;
                        }

                        if (item.Bye)
                            if (!item.IsRaced)   // Bye that hasnt raced yet
                                grid.Rows[i].DefaultCellStyle.BackColor = Color.LightSteelBlue;


                        // A change of race number marks a boundary, and the row above it gets a
                        // 2-pixel divider. With races 1,1,2,2,3,3, race 3 starts at row 4, so row
                        // 3 gets the divider. The guard only draws dividers on previous rows from
                        // index 2 up to the second-to-last row.
                        if (item.RaceNum != iRaceNumBreak)
                        {
                            int previousRow = i - 1;
                            if (previousRow > 1 && previousRow < grid.Rows.Count - 1)
                            {
                                grid.Rows[previousRow].DividerHeight = 2;
                            }

                            iRaceNumBreak = item.RaceNum;
                        }
                    }
                }

            }

            // The races-left count comes from Bracket, not from the rows drawn, so it is not
            // affected by the all-rounds filter.
            txtRacesLeft.Text = Bracket.GetRacesLeftInRound().ToString();

            // The old scroll row is restored only if it still exists. A shorter grid leaves the
            // grid at its default position.
            if (scrollRow < grid.Rows.Count)
                grid.FirstDisplayedScrollingRowIndex = scrollRow;

            grid.Show();
        }

        /// <summary>
        /// Rebuilds the grid in the order left by Bracket.SortListByRacerAndRacenum. It uses the
        /// same round filter and skips missing racers, but only colors raced records, and it
        /// separates racers instead of races.
        /// </summary>
        private void SortGridOnRacerId()
        {
            string Win = "";
            string lane = "";

            grid.Hide();
            int scrollRow = grid.FirstDisplayedScrollingRowIndex;
            grid.Rows.Clear();

            int currentRound = Bracket.GetCurrentRound();
            long iRacerIdBreak = 1;

            foreach (BracketModel item in Bracket.bracketList)
            {
                if (item.Win == 1)
                    Win = "W";
                if (item.Win == 2)
                    Win = "L";
                if (item.Win == 0)
                    Win = "";

                if (item.Lane == 1)
                    lane = "L";
                if (item.Lane == 2)
                    lane = "R";

                if (item.Round == currentRound || chkViewAllRounds.Checked)
                {

                    RacerModel racer = DataAccess.GetRacerById(item.RacerId);
                    if (racer == null)
                        continue;

                    int i = grid.Rows.Add(
                           item.Id,
                           item.Round,
                           item.RaceNum,
                           racer.Name,
                           item.Num,
                           item.Name,
                           lane,
                           item.IsPaired,
                           item.IsRaced,
                           item.Bye,
                           item.IsBuyBack,
                           Win,
                           item.RT
                           );

                    // Unraced records get no row color in this view.
                    if (item.IsRaced)
                    {
                        if (item.Win == 1)
                            grid.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                        else
                            grid.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;

                        if (item.Bye)
                            grid.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;


                    }

                    // A new racer id puts a divider under the last row of the previous racer. The
                    // tracker starts at 1, so a first racer with id 1 does not count as a change.
                    if (item.RacerId != iRacerIdBreak)
                    {
                        if (i > 0)
                        {
                            grid.Rows[i - 1].DividerHeight = 2;
                        }

                        iRacerIdBreak = item.RacerId;
                    }
                }

            }

            txtRacesLeft.Text = Bracket.GetRacesLeftInRound().ToString();

            if (scrollRow < grid.Rows.Count)
                grid.FirstDisplayedScrollingRowIndex = scrollRow;

            grid.Show();
        }

        /// <summary>
        /// Header order must match eCol, since the headers are assigned by position starting at
        /// column 0.
        /// </summary>
        private void writeGridHeader()
        {
            int x = 0;
            grid.Columns[x++].HeaderText = "id";
            grid.Columns[x++].HeaderText = "R#";
            grid.Columns[x++].HeaderText = "Race#";
            grid.Columns[x++].HeaderText = "Racers_Name";
            grid.Columns[x++].HeaderText = "Car#";
            grid.Columns[x++].HeaderText = "Car_Name";
            grid.Columns[x++].HeaderText = "Lane";
            grid.Columns[x++].HeaderText = "Paired";
            grid.Columns[x++].HeaderText = "Raced";
            grid.Columns[x++].HeaderText = "--BYE--";
            grid.Columns[x++].HeaderText = "BuyBack";
            grid.Columns[x++].HeaderText = "Win";
            grid.Columns[x++].HeaderText = "RT";
        }

        private void chkViewAllRounds_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGridByRacenumAndLane();
        }

        private void lblRacesLeft_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicks are dispatched by column: the racer name switches views, the bye column moves the
        /// bye, the buy-back column toggles the buy-back flag, and the win column changes the
        /// winner. A row index of -1 means the header was clicked.
        /// </summary>
        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click lets the grid sort its rows. The dividers were placed for the built
            // order, so they are cleared rather than left between the wrong rows.
            if (e.RowIndex == -1) //sort click on header inverted some winnings
            {
                removeRowDivider();
            }

            if (grid.CurrentCell == null)
                return;

            // Clicking a racer's name rebuilds the grid grouped by racer. Execution then continues
            // to the column checks below.
            if (grid.CurrentCell.ColumnIndex.Equals((int)eCol.racersName) && e.RowIndex != -1)
            {
                UpdateGridByRaceridAndRacenum();
            }

            try
            {
                // Moves the current round's bye onto the clicked record. Records that are already
                // the bye, or that have already raced, are refused with a message.
                if (grid.CurrentCell.ColumnIndex.Equals((int)eCol.bye) && e.RowIndex != -1)
                {
                    int round = Bracket.GetCurrentRound();
                    var originalBye = new BracketModel();
                    // Only the first bye found in the current round is used.
                    BracketModel byeModel = Bracket.bracketList.Find(x => x.Bye == true && x.Round == round);
                    if (byeModel == null)
                    {
                        AppUtils.MessageOnTop("No Byes in this round", this, 24, 99);
                        return;
                    }

                    if (grid.CurrentRow.Cells[(int)eCol.id].Value == null)
                        return;

                    // The hidden id cell is parsed as a decimal and compared with each record's
                    // Id.
                    BracketModel chosenRow = Bracket.bracketList.Find(x => x.Id == AppUtils.StrToDecimal(grid.CurrentRow.Cells[(int)eCol.id].Value.ToString(), 3));

                    if (chosenRow.Bye)
                    {
                        AppUtils.MessageOnTop("Select new Bye instead, then this bye will be removed automatically", this, 24, 99);
                        return;
                    }

                    if (chosenRow.IsRaced)
                    {
                        AppUtils.MessageOnTop("You can't select a racer that already raced to be the BYE run", this, 24, 99);
                        return;
                    }

                    //swap lane and race number with the old bye
                    originalBye.Lane = byeModel.Lane;
                    // The old bye takes the chosen record's lane and race number, and the chosen
                    // record goes to lane 1 in the old bye's race. For example, if the old bye is
                    // in race 7, lane 1, and the chosen record is in race 3, lane 2, the old bye
                    // moves to race 3, lane 2 and the chosen record moves to race 7, lane 1.
                    byeModel.Lane = chosenRow.Lane;
                    chosenRow.Lane = 1;

                    originalBye.RaceNum = byeModel.RaceNum;
                    byeModel.RaceNum = chosenRow.RaceNum;
                    chosenRow.RaceNum = originalBye.RaceNum;

                    //data base updates
                    byeModel.Bye = false;
                    // The old bye becomes an ordinary unraced entry with no result. The new bye is
                    // stored unraced but already marked as the winner (Win 1).
                    byeModel.IsRaced = false;
                    byeModel.Win = 0;

                    chosenRow.Bye = true;
                    chosenRow.IsRaced = false;
                    chosenRow.Win = 1;

                    // Both records are saved in one call so that the round never has two byes or
                    // none in storage.
                    DataAccess.UpdateBrackets(new List<BracketModel> { byeModel, chosenRow });

                    //grid update rows
                    updateGridRowByBracket(grid.CurrentCell.RowIndex, chosenRow);
                    updateGridRowByBracket(0, byeModel);

                    //sorts the list and updates grid
                    UpdateGridByRacenumAndLane();

                    //send new race to the display
                    RaceState.FrmMain.doNextRaceButton();


                }
            }
            catch (Exception ex)
            {
                // On any error, the list is reloaded from storage so that in-memory changes not
                // yet saved are discarded.
                AppUtils.MessageOnTop(ex.Message, this, 24, 99);
                Bracket.LoadBrackets();
            }

            // Flips the buy-back flag of the clicked record through Bracket, then redraws its row
            // and the "x of y" count.
            if (grid.CurrentCell.ColumnIndex.Equals((int)eCol.buyBack) && e.RowIndex != -1)
            {
                if (grid.CurrentCell != null && grid.CurrentCell.Value != null)
                {
                    BracketModel chosenRow = Bracket.bracketList.Find(x => x.Id == AppUtils.StrToDecimal(grid.CurrentRow.Cells[(int)eCol.id].Value.ToString(), 3));
                    Bracket.InvertBuyBackByBracketId(AppUtils.StrToInt(grid.CurrentRow.Cells[(int)eCol.id].Value.ToString()));
                    updateGridRowByBracket(grid.CurrentCell.RowIndex, chosenRow);
                    updateTxtBuyBackRatio();
                }
            }


            // In manual mode, a winner can be picked whether or not the race was run. The other
            // record of the race is returned as the loser, found in the grid by its id and
            // redrawn. The return keeps the non-manual block below from running as well.
            if (grid.CurrentCell.ColumnIndex.Equals((int)eCol.win) && e.RowIndex != -1 && RaceState.FrmBracketSettings.chkManualMode.Checked)
            {
                if (grid.CurrentCell != null && grid.CurrentCell.Value != null)
                {
                    BracketModel chosenRow = Bracket.bracketList.Find(x => x.Id == AppUtils.StrToDecimal(grid.CurrentRow.Cells[(int)eCol.id].Value.ToString(), 3));
                    BracketModel otherBracket = Bracket.PickWinnerByBracketIdReturnLoser(chosenRow.Id);

                    updateGridRowByBracket(grid.CurrentCell.RowIndex, chosenRow);
                    int row = getRowByBracketId(otherBracket.Id);
                    updateGridRowByBracket(row, otherBracket);
                }
                return;
            }

            //ColumnIndex 11 = Win
            if (grid.CurrentCell.ColumnIndex.Equals((int)eCol.win) && e.RowIndex != -1)
            {
                // Outside manual mode, the winner can only be changed for records that have
                // already raced.
                if (grid.CurrentCell != null && grid.CurrentCell.Value != null)
                {
                    BracketModel chosenRow = Bracket.bracketList.Find(x => x.Id == AppUtils.StrToDecimal(grid.CurrentRow.Cells[(int)eCol.id].Value.ToString(), 3));
                    if (chosenRow.IsRaced == false)
                        return;
                    BracketModel otherBracket = Bracket.PickWinnerByBracketIdReturnLoser(chosenRow.Id);

                    updateGridRowByBracket(grid.CurrentCell.RowIndex, chosenRow);
                    int row = getRowByBracketId(otherBracket.Id);
                    updateGridRowByBracket(row, otherBracket);
                }
            }
       }

        /// <summary>
        /// Scans the rows for the one whose hidden id cell equals the given id, and returns its
        /// index, or -1 if no row matches. Equals compares the boxed cell value, which was stored
        /// from a BracketModel Id.
        /// </summary>
        private int getRowByBracketId(long id)
        {
            int row = -1;

            foreach (DataGridViewRow item in grid.Rows)
            {
                if (item.Cells[(int)eCol.id].Value.Equals(id))
                {
                    row = item.Index;
                    break;
                }
            }

            return row;
        }

        private void btnBuyBackEveryOne_Click(object sender, EventArgs e)
        {
            SetBuyBackEveryone(true);

            updateTxtBuyBackRatio();
        }

        private void btnRemoveAllBuyBacks_Click(object sender, EventArgs e)
        {
            SetBuyBackEveryone(false);

            updateTxtBuyBackRatio();
        }

        /// <summary>
        /// Applies one buy-back value to every loser who raced in the current round. Records named
        /// as the bye (RaceState.bye) are excluded.
        /// </summary>
        private void SetBuyBackEveryone(bool value)
        {
            int round = Bracket.GetCurrentRound();
            // Only records with Win 2 and IsRaced set count as losers. This matches the rows whose
            // buy-back cell gets colored.
            List<BracketModel> losers = Bracket.bracketList.FindAll(x => x.Win == 2
              && x.IsRaced == true
              && x.Round == round
              && x.Name != RaceState.bye);

            // The flags are changed on the shared in-memory objects, and DataAccess.UpdateBrackets
            // then saves that same list.
            foreach (BracketModel item in losers)
            {
                item.IsBuyBack = value;
            }

            UpdateGridByRacenumAndLane();
            DataAccess.UpdateBrackets(losers);
            UpdateGridByRacenumAndLane();
        }

        private void frmBracket_Click(object sender, EventArgs e)
        {
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears every divider, for example after a header sort.
        /// </summary>
        private void removeRowDivider()
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.DividerHeight = 0;
            }
        }

        private void btnUpdateBuyBackRatio_Click(object sender, EventArgs e)
        {
            updateTxtBuyBackRatio();
        }

        /// <summary>
        /// Shows buy-backs against losers for the current round, such as "3 of 8".
        /// </summary>
        private void updateTxtBuyBackRatio()
        {
            int round = Bracket.GetCurrentRound();

            int bbforRound = Bracket.GetNumberOfBuyBacks(round);
            int losersForRound = Bracket.GetNumberOfLosers(round);
            txtBuyBackRatio.Text = bbforRound.ToString() + " of " + losersForRound.ToString();
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void btnNotSameLane_Click(object sender, EventArgs e)
        {
            Bracket.fixAlwaysInSameLane();
        }

        private void btnRacersList_Click(object sender, EventArgs e)
        {
            UpdateGridByRaceridAndRacenum();
        }

        private void btnRefresh_Resize(object sender, EventArgs e)
        {
        }

        private void frmBracket_ResizeEnd(object sender, EventArgs e)
        {
            formResize();
        }

        /// <summary>
        /// Handles maximize and restore, which do not raise ResizeEnd. Resizes by dragging are
        /// handled by frmBracket_ResizeEnd.
        /// </summary>
        private void frmBracket_Resize(object sender, EventArgs e)
        {
            // Only a change of window state counts here, so repeated Resize events within one
            // state are ignored.
            if (this.WindowState != LastWindowState)
            {
                LastWindowState = this.WindowState;

                if (WindowState == FormWindowState.Maximized)
                {
                    formResize();
                }

                if (WindowState == FormWindowState.Normal)
                {
                    formResize();
                }
            }
        }

        private void formResize()
        {
            if (WindowState != FormWindowState.Minimized)
            {
                // Integer division of the grid width: 838 pixels gives (838 - 10) / 45 = 18.
                // Widths under 640 pixels give less than 14 and are raised to 14.
                fontSize = ((grid.Width - 10) / 45);

                if (fontSize < 14)
                    fontSize = 14;
            }
        }
        private void statusBuyBackMerge_Click(object sender, EventArgs e)
        {
            RaceState.FrmBracketSettings.ShowDialog();
        }

        /// <summary>
        /// Unsubscribing stops the shared settings form from calling OnBracketSettingsChange on a
        /// form that has closed.
        /// </summary>
        private void frmBracket_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppUtils.MessageOnTop("Form will close", this, 24, 99);
            RaceState.FrmBracketSettings.BracketSettingsChangedEvent -= OnBracketSettingsChange;
        }

        /// <summary>
        /// Prints in the current view (by race or by racer) and with the current round filter, so
        /// the printout matches the screen.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Bracket.PrintBracket(ListByRacer, chkViewAllRounds.Checked, 1);
        }

        /// <summary>
        /// The number of copies comes from Bracket.GetNumberOfRacersInBracket(true). The next item
        /// prints one more copy than that.
        /// </summary>
        private void numberOfRacersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int copies = Bracket.GetNumberOfRacersInBracket(true);

            Bracket.PrintBracket(ListByRacer, chkViewAllRounds.Checked, copies);
        }

        private void numberOfRacers1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int copies = Bracket.GetNumberOfRacersInBracket(true) + 1;

            Bracket.PrintBracket(ListByRacer, chkViewAllRounds.Checked, copies);
        }

        private void copiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Bracket.PrintBracket(ListByRacer, chkViewAllRounds.Checked, 5);
        }

        /// <summary>
        /// Each click adds 1 point, with no upper limit. The FontChanged handler then resizes every
        /// row, and the settings box is updated to the new size.
        /// </summary>
        private void btnFontBigger_Click(object sender, EventArgs e)
        {
            float fSize = grid.Font.Size + 1;
            grid.Font = new Font("Arial", fSize, GraphicsUnit.Point);

            RaceState.FrmBracketSettings.txtFontSize.Text = fSize.ToString();
        }

        private void btnFontSmaller_Click(object sender, EventArgs e)
        {
            // Shrinking stops once the size is 10 or less. From 11 a click gives 10, and from 10
            // nothing happens.
            if (grid.Font.Size > 10)
            {
                float fSize = grid.Font.Size - 1;
                grid.Font = new Font("Arial", fSize, GraphicsUnit.Point);

                RaceState.FrmBracketSettings.txtFontSize.Text = fSize.ToString();
            }
        }

        private void txtRacesLeft_Click(object sender, EventArgs e)
        {
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaceState.FrmBracketSettings.ShowDialog();
        }

        private void lblRacers_Click(object sender, EventArgs e)
        {
        }
    }
}
