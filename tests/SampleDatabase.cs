using DP900Library;
using Mono.Data.Sqlite;
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = 1)]

namespace DP900sqlite_202005.Tests
{
    /// <summary>
    /// Each test gets a new database, made by the program from its schema and filled from
    /// sample.sql, the README's race day: round 1 raced with a bye, round 2 current with race 1
    /// raced (Cal beat Ann), race 2 unraced (Fay L against Dee R) and Eve's unraced bye in race 3.
    /// </summary>
    public abstract class SampleDatabase
    {
        protected SampleDatabase()
        {
            DataAccess.DatabasePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            Assert.Null(DataAccess.GetRacerById(1));
            Execute(File.ReadAllText("sample.sql"));
            Bracket.LoadBrackets();
        }

        protected static void Execute(string sql)
        {
            using (var cnn = new SqliteConnection("Data Source=" + DataAccess.DatabasePath))
            {
                cnn.Open();
                new SqliteCommand(sql, cnn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The saved entry of that round and car.
        /// </summary>
        protected static BracketModel Saved(int round, string carName)
        {
            return DataAccess.LoadBrackets().Find(x => x.Round == round && x.Name == carName);
        }
    }
}
