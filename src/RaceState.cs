/*
 * Holds process-wide shared state in static fields: the main form, results grid, sign, hardware
 * and race controller, one instance of each secondary form, the racer and car lists, and a sensor
 * model.
 */
using System.Collections.Generic;

namespace DP900sqlite_202005
{
    public static class RaceState
    {
        /// <summary>
        /// This class leaves it null until some caller assigns it.
        /// </summary>
        public  static frmMain FrmMain;
        public const string bye = "--BYE--";
        public static ISign Sign;
        public static IHardware Hardware;
        public static DP900Library.RaceContoller Controller;
        public static frmRaceResultsGrid FrmGrid;
        /// <summary>
        /// Created once when the class is first used, so all callers share one form instance.
        /// </summary>
        public static frmSettings FrmSettings = new frmSettings();
        public static DP900sqlite_202005.Forms.frmClockSettings FrmClockSettings = new DP900sqlite_202005.Forms.frmClockSettings();
        public static DP900sqlite_202005.Forms.frmBracket FrmBracket = new DP900sqlite_202005.Forms.frmBracket();
        public static DP900sqlite_202005.Forms.frmRegister FrmRegister = new DP900sqlite_202005.Forms.frmRegister();
        public static DP900sqlite_202005.Forms.frmSound FrmSound = new DP900sqlite_202005.Forms.frmSound();
        public static DP900sqlite_202005.Forms.frmBracketSettings FrmBracketSettings = new DP900sqlite_202005.Forms.frmBracketSettings();
        /// <summary>
        /// Starts empty and is shared by all callers.
        /// </summary>
        public static List<DP900Library.RacerModel> Racers = new List<DP900Library.RacerModel>();
        public static List<DP900Library.CarModel> Cars = new List<DP900Library.CarModel>();
        public static SensorModel mySensorModel = new SensorModel();
    }
}
