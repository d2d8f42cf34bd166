/*
 * Holds a racer's Id and Name, as read by DataAccess.GetRacerById.
 */
namespace DP900Library
{
    public class RacerModel
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
