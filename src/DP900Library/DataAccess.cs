/*
 * Each public method opens its own connection through Connect and disposes it before returning, so
 * no connection is held between calls. Reads turn each row into a RacerModel or BracketModel.
 * Every bracket write goes through UpdateBrackets, which overwrites all columns of the matching
 * rows; UpdateBracket is the single-entry form. Bracket calls these to load and save entries, and
 * racer names are looked up one at a time while printing or showing a race.
 */
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace DP900Library
{
    /// <summary>
    /// Reads and writes racers and bracket entries in the SQLite database named by the
    /// DatabasePath setting (App.config); a missing file is created from schema.sql.
    /// </summary>
    public static class DataAccess
    {
        /// <summary>
        /// A relative setting is taken from the application's base directory, and an absolute one
        /// replaces it, since Path.Combine keeps a rooted second part. Without the setting,
        /// "bracket.db" is used.
        /// </summary>
        public static string DatabasePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationManager.AppSettings["DatabasePath"] ?? "bracket.db");

        /// <summary>
        /// Returns an open connection that the caller must dispose. The file check comes before
        /// Open because opening the connection creates a missing file, which would hide that it is
        /// new.
        /// </summary>
        private static SqliteConnection Connect()
        {
            bool isNew = !File.Exists(DatabasePath);
            var cnn = new SqliteConnection("Data Source=" + DatabasePath);
            cnn.Open();

            if (isNew)
            {
                // The schema script is an embedded resource and runs only when the file was just
                // created, so an existing database is left as it is.
                using (var reader = new StreamReader(typeof(DataAccess).Assembly.GetManifestResourceStream("DP900sqlite_202005.DP900Library.schema.sql")))
                using (var cmd = new SqliteCommand(reader.ReadToEnd(), cnn))
                {
                    cmd.ExecuteNonQuery();
                }
            }

            return cnn;
        }

        /// <summary>
        /// Returns null when no racer has that Id. Convert is used so that any integer type the
        /// provider returns becomes a long.
        /// </summary>
        public static RacerModel GetRacerById(long id)
        {
            using (var cnn = Connect())
            using (var cmd = new SqliteCommand("SELECT Id, Name FROM Racer WHERE Id = @Id", cnn))
            {
                cmd.Parameters.AddWithValue("@Id", id);
                using (var reader = cmd.ExecuteReader())
                {
                    if (!reader.Read())
                        return null;
                    return new RacerModel { Id = Convert.ToInt64(reader["Id"]), Name = reader["Name"].ToString() };
                }
            }
        }

        /// <summary>
        /// There is no ORDER BY, so rows come in whatever order the database gives; Bracket sorts
        /// them afterwards. An empty table gives an empty list. Stored flags convert to true when
        /// non-zero, and a NULL Name becomes an empty string.
        /// </summary>
        public static List<BracketModel> LoadBrackets()
        {
            var output = new List<BracketModel>();

            using (var cnn = Connect())
            using (var cmd = new SqliteCommand("SELECT * FROM Bracket", cnn))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    output.Add(new BracketModel
                    {
                        Id = Convert.ToInt64(reader["Id"]),
                        Round = Convert.ToInt32(reader["Round"]),
                        RaceNum = Convert.ToInt32(reader["RaceNum"]),
                        RacerId = Convert.ToInt64(reader["RacerId"]),
                        Num = Convert.ToInt32(reader["Num"]),
                        Name = reader["Name"].ToString(),
                        Lane = Convert.ToInt32(reader["Lane"]),
                        IsPaired = Convert.ToBoolean(reader["IsPaired"]),
                        IsRaced = Convert.ToBoolean(reader["IsRaced"]),
                        Bye = Convert.ToBoolean(reader["Bye"]),
                        IsBuyBack = Convert.ToBoolean(reader["IsBuyBack"]),
                        Win = Convert.ToInt32(reader["Win"]),
                        RT = Convert.ToDouble(reader["RT"])
                    });
                }
            }

            return output;
        }

        public static void UpdateBracket(BracketModel bracket)
        {
            UpdateBrackets(new List<BracketModel> { bracket });
        }

        /// <summary>
        /// Saves every field of each entry, all in one transaction.
        /// </summary>
        public static void UpdateBrackets(List<BracketModel> brackets)
        {
            // If any update throws, Commit is never reached, and disposing the transaction
            // discards the earlier updates. An entry whose Id matches no row changes nothing and
            // raises no error.
            using (var cnn = Connect())
            using (var transaction = cnn.BeginTransaction())
            {
                foreach (BracketModel b in brackets)
                {
                    // Every column is written from the object, so any field left unset in memory
                    // replaces the stored value.
                    using (var cmd = new SqliteCommand("UPDATE Bracket SET Round = @Round, RaceNum = @RaceNum, RacerId = @RacerId, Num = @Num, Name = @Name, Lane = @Lane, " +
                        "IsPaired = @IsPaired, IsRaced = @IsRaced, Bye = @Bye, IsBuyBack = @IsBuyBack, Win = @Win, RT = @RT WHERE Id = @Id", cnn, transaction))
                    {
                        cmd.Parameters.AddWithValue("@Id", b.Id);
                        cmd.Parameters.AddWithValue("@Round", b.Round);
                        cmd.Parameters.AddWithValue("@RaceNum", b.RaceNum);
                        cmd.Parameters.AddWithValue("@RacerId", b.RacerId);
                        cmd.Parameters.AddWithValue("@Num", b.Num);
                        cmd.Parameters.AddWithValue("@Name", b.Name);
                        cmd.Parameters.AddWithValue("@Lane", b.Lane);
                        cmd.Parameters.AddWithValue("@IsPaired", b.IsPaired);
                        cmd.Parameters.AddWithValue("@IsRaced", b.IsRaced);
                        cmd.Parameters.AddWithValue("@Bye", b.Bye);
                        cmd.Parameters.AddWithValue("@IsBuyBack", b.IsBuyBack);
                        cmd.Parameters.AddWithValue("@Win", b.Win);
                        cmd.Parameters.AddWithValue("@RT", b.RT);
                        cmd.ExecuteNonQuery();
                    }
                }

                transaction.Commit();
            }
        }
    }
}
