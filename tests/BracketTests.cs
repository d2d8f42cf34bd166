/*
 * Checks the bracket queries and the app helpers against the sample race day that each test's base
 * constructor saves and loads. Tests that change rows use raw SQL, then call LoadBrackets so the
 * in-memory list matches the database before Bracket is asked again, and Saved reads back what was
 * stored.
 */
using DP900Library;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace DP900sqlite_202005.Tests
{
    public class BracketTests : SampleDatabase
    {
        [Fact]
        public void CountsTakeTheCurrentRoundAndLeaveOutTheByePlaceholder()
        {
            // Round 2 is current: race 1 is done and races 2 and 3 are left; five racers, with the
            // bye placeholder counted only when asked for.
            Assert.Equal(2, Bracket.GetCurrentRound());
            Assert.Equal(1, Bracket.GetRacesDoneInRound());
            Assert.Equal(2, Bracket.GetRacesLeftInRound());
            Assert.Equal(5, Bracket.GetNumberOfRacersInBracket(false));
            Assert.Equal(6, Bracket.GetNumberOfRacersInBracket(true));
            Assert.Equal(5, Bracket.GetNumberOfCarsInRound());
            // Round 1 left three losers, one of them bought back; round 2 has only Ann's loss so
            // far, and round 3 has no entries.
            Assert.Equal(3, Bracket.GetNumberOfLosers(1));
            Assert.Equal(1, Bracket.GetNumberOfBuyBacks(1));
            Assert.Equal(1, Bracket.GetNumberOfLosers(2));
            Assert.Equal(0, Bracket.GetNumberOfLosers(3));
        }

        [Fact]
        public void NextRacerIsInTheLowestUnracedRaceOrNull()
        {
            // Race 2 is the lowest unraced race; lane 1 holds Fay's Black Cat and lane 2 Dee's
            // Purple Haze.
            Assert.Equal("Black Cat", Bracket.NextRacer(1).Name);
            Assert.Equal("Purple Haze", Bracket.NextRacer(2).Name);

            // With race 2 raced, the next race is race 3, Eve's bye, whose lane 1 car is Silver
            // Streak.
            Execute("UPDATE Bracket SET IsRaced = 1 WHERE RaceNum = 2");
            Bracket.LoadBrackets();
            Assert.Equal("Silver Streak", Bracket.NextRacer(1).Name);

            Bracket.bracketList = new List<BracketModel>();
            Assert.Equal(0, Bracket.GetCurrentRound());
            Assert.Null(Bracket.NextRacer(1));
        }

        [Fact]
        public void PickWinnerNeedsTheEntryAndItsOpponent()
        {
            long fay = Saved(2, "Black Cat").Id;
            Assert.Null(Bracket.PickWinnerByBracketIdReturnLoser(999));

            // Without Dee's entry Fay has no opponent, so nothing is picked and her entry stays
            // unraced.
            Execute("DELETE FROM Bracket WHERE Round = 2 AND Name = 'Purple Haze'");
            Bracket.LoadBrackets();
            Assert.Null(Bracket.PickWinnerByBracketIdReturnLoser(fay));
            Assert.False(Saved(2, "Black Cat").IsRaced);
        }

        [Fact]
        public void InvertBuyBackOfAnUnknownEntryChangesNothing()
        {
            Bracket.InvertBuyBackByBracketId(999);
            Assert.Equal(1, Bracket.GetNumberOfBuyBacks(1));
            Assert.Single(DataAccess.LoadBrackets().FindAll(x => x.IsBuyBack));
        }

        [Fact]
        public void FixLanesSwapsOnlyUnracedRacesOfRacersWhoNeverChangedLane()
        {
            // Cal ran L in both rounds but has raced; Eve ran R in round 1 and is L now.
            Bracket.fixAlwaysInSameLane();
            // Fay and Dee swap lanes, while Cal's raced entry and Eve, who changed lane, keep
            // theirs.
            Assert.Equal(2, Saved(2, "Black Cat").Lane);
            Assert.Equal(1, Saved(2, "Purple Haze").Lane);
            Assert.Equal(1, Saved(2, "Yellow Jacket").Lane);
            Assert.Equal(1, Saved(2, "Silver Streak").Lane);

            // In the first round nobody has a lane to repeat.
            Execute("DELETE FROM Bracket WHERE Round = 2; UPDATE Bracket SET IsRaced = 0");
            Bracket.LoadBrackets();
            Bracket.fixAlwaysInSameLane();
            Assert.Equal(1, Saved(1, "Red Rocket").Lane);
        }

        [Fact]
        public void TextThatIsNoNumberGivesZero()
        {
            Assert.Equal(12, AppUtils.StrToInt("12"));
            Assert.Equal(0, AppUtils.StrToInt("twelve"));
            Assert.Equal(0, AppUtils.StrToInt(null));
            // The value is rounded to the three places asked for: 12.3456 becomes 12.346.
            Assert.Equal(12.346m, AppUtils.StrToDecimal("12.3456", 3));
            Assert.Equal(0m, AppUtils.StrToDecimal("", 3));
        }

        [Fact]
        public void MessageOnTopClosesItselfAfterItsSeconds()
        {
            // The message is a form owned by this window, which is how OwnedForms finds it.
            using (var owner = new Form())
            {
                owner.Show();
                AppUtils.MessageOnTop("Hello", owner, 24, 1);
                Form message = owner.OwnedForms[0];
                Assert.True(message.Visible);
                Assert.Equal(24, message.Controls[0].Font.Size);

                // Pumps messages for up to five seconds so that the one-second close can run on
                // this thread.
                var waited = System.Diagnostics.Stopwatch.StartNew();
                while (!message.IsDisposed && waited.ElapsedMilliseconds < 5000)
                    Application.DoEvents();
                Assert.True(message.IsDisposed);
            }
        }
    }
}
