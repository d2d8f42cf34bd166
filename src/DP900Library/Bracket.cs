using DP900sqlite_202005;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace DP900Library
{
    /// <summary>
    /// The bracket entries of every round, loaded from the database; the current round is the
    /// highest one. The --BYE-- placeholder that partners a bye is not counted as a racer, car or
    /// loser.
    /// </summary>
    public static class Bracket
    {
        public static List<BracketModel> bracketList = new List<BracketModel>();

        public static void LoadBrackets()
        {
            bracketList = DataAccess.LoadBrackets();
        }

        public static void SortListByRaceNumAndLane()
        {
            bracketList = bracketList.OrderBy(x => x.Round).ThenBy(x => x.RaceNum).ThenBy(x => x.Lane).ToList();
        }

        public static void SortListByRacerAndRacenum()
        {
            bracketList = bracketList.OrderBy(x => x.RacerId).ThenBy(x => x.Round).ThenBy(x => x.RaceNum).ToList();
        }

        public static int GetCurrentRound()
        {
            return bracketList.Count == 0 ? 0 : bracketList.Max(x => x.Round);
        }

        public static int GetRacesDoneInRound()
        {
            return RacesInRound(true).Count();
        }

        public static int GetRacesLeftInRound()
        {
            return RacesInRound(false).Count();
        }

        private static IEnumerable<int> RacesInRound(bool raced)
        {
            int round = GetCurrentRound();
            return bracketList.Where(x => x.Round == round && x.IsRaced == raced).Select(x => x.RaceNum).Distinct();
        }

        public static int GetNumberOfRacersInBracket(bool allRounds)
        {
            int round = GetCurrentRound();
            return bracketList.Where(x => (allRounds || x.Round == round) && !IsByePlaceholder(x)).Select(x => x.RacerId).Distinct().Count();
        }

        public static int GetNumberOfCarsInRound()
        {
            int round = GetCurrentRound();
            return bracketList.Where(x => x.Round == round && !IsByePlaceholder(x)).Select(x => x.Num).Distinct().Count();
        }

        /// <summary>
        /// That lane's entry in the lowest unraced race of the current round, or null when none is
        /// left.
        /// </summary>
        public static BracketModel NextRacer(int lane)
        {
            List<int> racesLeft = RacesInRound(false).ToList();
            if (racesLeft.Count == 0)
                return null;

            int round = GetCurrentRound();
            int raceNum = racesLeft.Min();
            return bracketList.Find(x => x.Round == round && x.RaceNum == raceNum && x.Lane == lane);
        }

        public static void InvertBuyBackByBracketId(int id)
        {
            BracketModel item = bracketList.Find(x => x.Id == id);
            if (item == null)
                return;

            item.IsBuyBack = !item.IsBuyBack;
            DataAccess.UpdateBracket(item);
        }

        /// <summary>
        /// The entry wins and the other entry of its race loses; both are marked raced and saved.
        /// Returns that other entry, or null when either is missing.
        /// </summary>
        public static BracketModel PickWinnerByBracketIdReturnLoser(long id)
        {
            BracketModel winner = bracketList.Find(x => x.Id == id);
            if (winner == null)
                return null;

            BracketModel loser = bracketList.Find(x => x.Round == winner.Round && x.RaceNum == winner.RaceNum && x.Id != id);
            if (loser == null)
                return null;

            winner.Win = 1;
            loser.Win = 2;
            winner.IsRaced = true;
            loser.IsRaced = true;
            DataAccess.UpdateBrackets(new List<BracketModel> { winner, loser });

            return loser;
        }

        public static int GetNumberOfBuyBacks(int round)
        {
            return Losers(round).Count(x => x.IsBuyBack);
        }

        public static int GetNumberOfLosers(int round)
        {
            return Losers(round).Count();
        }

        private static IEnumerable<BracketModel> Losers(int round)
        {
            return bracketList.Where(x => x.Win == 2 && x.IsRaced && x.Round == round && !IsByePlaceholder(x));
        }

        private static bool IsByePlaceholder(BracketModel item)
        {
            return item.Name == RaceState.bye;
        }

        /// <summary>
        /// In each unraced race of the current round, swaps the two lanes when a racer would run in
        /// the lane that they ran in every earlier round.
        /// </summary>
        public static void fixAlwaysInSameLane()
        {
            int round = GetCurrentRound();

            foreach (var race in bracketList.Where(x => x.Round == round && !x.IsRaced).GroupBy(x => x.RaceNum))
            {
                List<BracketModel> pair = race.ToList();
                if (pair.Count != 2 || !pair.Any(AlwaysInSameLane))
                    continue;

                int lane = pair[0].Lane;
                pair[0].Lane = pair[1].Lane;
                pair[1].Lane = lane;
                DataAccess.UpdateBrackets(pair);
            }
        }

        private static bool AlwaysInSameLane(BracketModel item)
        {
            List<BracketModel> earlier = bracketList.FindAll(x => x.RacerId == item.RacerId && x.Round < item.Round);
            return !IsByePlaceholder(item) && earlier.Count > 0 && earlier.All(x => x.Lane == item.Lane);
        }

        /// <summary>
        /// Prints the current round, or all rounds, in race or racer order with the bracket view's
        /// visible columns, on the default printer.
        /// </summary>
        public static void PrintBracket(bool listByRacer, bool allRounds, int copies)
        {
            if (listByRacer)
                SortListByRacerAndRacenum();
            else
                SortListByRaceNumAndLane();

            int round = GetCurrentRound();
            List<BracketModel> lines = bracketList.FindAll(x => allRounds || x.Round == round);
            string title = allRounds ? "Bracket, all rounds" : "Bracket, round " + round;
            string[] header = { "R#", "Race#", "Racers_Name", "Car_Name", "Lane", "Raced", "--BYE--", "BuyBack", "Win" };
            float[] widths = { 22, 45, 95, 95, 32, 42, 50, 58, 25 };
            int next = 0;

            var doc = new PrintDocument { DocumentName = title };
            doc.PrinterSettings.Copies = (short)copies;
            doc.PrintPage += (sender, e) =>
            {
                using (var font = new Font("Arial", 10))
                {
                    // Only text is drawn, and in points: libgdiplus (Mono) places text as if in
                    // points whatever the page unit. The margins are in hundredths of an inch.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    float left = e.MarginBounds.Left * 0.72f, bottom = e.MarginBounds.Bottom * 0.72f;
                    float lineHeight = font.SizeInPoints * 1.5f;
                    float scale = e.MarginBounds.Width * 0.72f / widths.Sum();
                    float y = e.MarginBounds.Top * 0.72f;

                    e.Graphics.DrawString(title, font, Brushes.Black, left, y);
                    y += lineHeight;
                    printRow(e.Graphics, font, header, widths, scale, left, y);
                    y += lineHeight;

                    for (; next < lines.Count && y + lineHeight <= bottom; next++, y += lineHeight)
                    {
                        BracketModel item = lines[next];
                        RacerModel racer = DataAccess.GetRacerById(item.RacerId);
                        printRow(e.Graphics, font, new[] {
                            item.Round.ToString(),
                            item.RaceNum.ToString(),
                            racer == null ? "" : racer.Name,
                            item.Name,
                            item.Lane == 1 ? "L" : item.Lane == 2 ? "R" : "",
                            item.IsRaced ? "X" : "",
                            item.Bye ? "X" : "",
                            item.IsBuyBack ? "X" : "",
                            item.Win == 1 ? "W" : item.Win == 2 ? "L" : ""
                        }, widths, scale, left, y);
                    }

                    e.HasMorePages = next < lines.Count;
                }
            };
            doc.Print();
        }

        private static void printRow(Graphics g, Font font, string[] cells, float[] widths, float scale, float x, float y)
        {
            for (int i = 0; i < cells.Length; i++)
            {
                g.DrawString(cells[i], font, Brushes.Black, x, y);
                x += widths[i] * scale;
            }
        }
    }
}
