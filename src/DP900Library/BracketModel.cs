namespace DP900Library
{
    /// <summary>
    /// One entry of a race: a racer's car in a lane of a round's race. Win is 0 none, 1 win, 2 loss.
    /// </summary>
    public class BracketModel
    {
        public long Id { get; set; }
        public int Round { get; set; }
        public int RaceNum { get; set; }
        public long RacerId { get; set; }
        public int Num { get; set; }
        public string Name { get; set; }
        public int Lane { get; set; }
        public bool IsPaired { get; set; }
        public bool IsRaced { get; set; }
        public bool Bye { get; set; }
        public bool IsBuyBack { get; set; }
        public int Win { get; set; }
        public double RT { get; set; }
    }
}
