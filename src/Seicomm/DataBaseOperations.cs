/*
 * Wraps SQLite access for the application, with every call opening and disposing its own
 * connection built from one connection string read once at type initialization. Query runs
 * statements and Check tests whether a value exists in a column; both report failure as false
 * instead of throwing. GetDataTable loads query results and can rename the columns, but its
 * exceptions reach the caller. RestoreDb writes an embedded zip archive out to a given path, and
 * DbFilepath exposes the database file named in the connection string. Values go in as bound
 * parameters through AddParameters, while table and column names are quoted by QuoteIdentifier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Seicomm
{
    internal class DataBaseOperations
    {
        private static readonly string ConnectionString = ConfigurationSettings.InitializeConnectionString();

        internal static string DbFilepath()
        {
            // Parses the shared connection string and returns its Data Source entry, so the path
            // always matches the file the other methods open.
            return new SQLiteConnectionStringBuilder(ConnectionString).DataSource;
        }

        internal static bool RestoreDb(string dbFilepath)
        {
            const string base64Zip = "UEsDBBQAAgAIAFpk6Vw3rT1goAQAAABwAAAOAAAAU2VpQ29tbS5zcWxpdGXtnM1v2zYYxuUkjZdg8bJTgJwIX2oDSQNs6KXDsDmJFwTL12y3WbFDwEh0TEAiXYnKoAG7NOhlt6GnnXfrcX/hKKtJZEmWuI8uWfD8ACEQ+eoRyZckRCN4+t8dcMXIUPoeVeRza9Wq1ayvCbEsa11fdX0t6mtOX1/pa8G6pWZVs249Of55pXFqLcy9s5aOF75o2HPvaisGT35gGqe1P9a2tmpvbEXPXbbLPNmnjdP5J6nC4JV7fqaYNz6b3J59liuY3+l1O4MuGXS2D7qkmatvktbyUvNA2tTdF4r5Qv91mkuD7veDDV2xHUbMP6IeyxT12AUPlE8Vl+Io9M6Znwl4QVVZzEAq6nY8GQp1W7gT+j4TdnRbsivt0GNCZR/fDdkuValG7YtLyW2Wbnqf6vEpKD8JfXtEA1b0iKIqDHKqHdtmQb54IPuMn9Ag0Jn6LU7KVWO1vvb4ce3ND5PBTTcgmLrJJGWqDgn55wlJapbbv3y6XF97+rT2tnuzhDIvC4rKHk2lpyiCtFaWieamyaSI/aNBd6/bIye9/cNO7yX5tvtyI3luz5XnzwV/VfzgpFtJ4PR4GwQOojErVdzhfkmrU4HJ2Bd2LBMYjscuT2alUWB+Hs4ILJyz6cBkws5qo87iwY2id8rVSIZKa5YF6uoS0VRgTwc5XFwUR6cCrxdR5TjuMpdfMj+KF1Jp4InPxjSKs10UmlZMVmXxm6cCddTxsMec0I4HenZgf8ZLc4E70osbWP1qPR9LZloq8AXzg3zbrnm/1t7HHtBAHUqHDzlzniu7/O1MKZc5RXmcnhfJ9PuG2kr6OvG6h2Mqoqxiql7oeWtPL930q6mwmTtrnKYWovSFNAiMe92PtOrMXWVF74mPluprm5u1t19O9sTszpa9X5jaC7EPlgViH8Q+mA3EPnhP90F9wvp4cXVxctS6Wv+knjtqpb7JcwVz0x/wuXp8xP97H/GTo/jqXZ7EAQAAAAAAAAAA8KHB+R8AAAAAAAAAAHj44PwPAAAAAAAAAAA8fFLn/4XSQAAAAAAAAAAAAPzfib38Yq+/eQu/AwAAHgy/eokl1+8rd2rJRcjmJglG8kdhbM6VK9UKI+44TJCWYvZIcJu6bWMLryK5VIMMvL0qFAxMv/5KlwyswSoaZOAZZqhQYiY2U4G0Drd7bWOvsRKdk/3ttrEVWWWPKj3KKhQMzMuKFK7TTC8pd+OVSKQgDvOocNrGZmd/T9jAHK2izwauaTMVSKvpxI/JIdFpFwGduJ8128Y2a7M7bWzANluCtC55wONR44IEevRdtnnBFAkiYROfBaGrgg0ipCKCMYc5RM8aSi7c2FesbeLrVtyATBcMHN+KupDKkL6TY5YsK+qSIWeuoxs+luPQ1cLOls+Gujsj3QMp3IicRyR2MRv5UvCf2NYeU8l+s0GYN1YR0TOQxzJ+kIzFM2PHudljbexFVyVh5lJXrlHuXmeUNQNfu3zrsl2ptryr1DBww6vUMDDKq9Qw8NCr1Ki21ysoTmm0Xzc+mvhkX/23PtmF7nj3wuLu9Xp94j94dXf+g/d3cPD//wAAAAAAAAAAwMPnT1BLAQIUABQAAgAIAFpk6Vw3rT1goAQAAABwAAAOAAAAAAAAAAAAIAAAAAAAAABTZWlDb21tLnNxbGl0ZVBLBQYAAAAAAQABADwAAADMBAAAAAA=";
            // Decoding and extraction are left to FileOperations.UnzipFromMemory, and its success
            // flag is passed back unchanged.
            return FileOperations.UnzipFromMemory(base64Zip, dbFilepath);
        }

        internal static bool Query(string sqlquery)
        {
            return Query(sqlquery, null);
        }

        /// <summary>
        /// Any exception, whether from bad SQL, a locked file or a missing database, is swallowed
        /// and becomes false, so callers cannot tell the causes apart.
        /// </summary>
        internal static bool Query(string sqlquery, Dictionary<string, object> parameters)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var cmd = new SQLiteCommand(sqlquery, conn))
                {
                    AddParameters(cmd, parameters);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        internal static bool Check(string table, string columnName, string value)
        {
            // The value is bound under the key "@value" because that is the placeholder the other
            // overload writes into its SQL.
            return Check(table, columnName, new Dictionary<string, object> { { "@value", value } });
        }

        internal static bool Check(string table, string columnName, Dictionary<string, object> parameters)
        {
            try
            {
                using (var conn = new SQLiteConnection(ConnectionString))
                using (var cmd = new SQLiteCommand("SELECT " + QuoteIdentifier(columnName) + " FROM " + QuoteIdentifier(table) + " WHERE " + QuoteIdentifier(columnName) + " = @value", conn))
                {
                    AddParameters(cmd, parameters);
                    conn.Open();
                    // ExecuteScalar returns null when no row matches, so any matching row gives
                    // true.
                    return cmd.ExecuteScalar() != null;
                }
            }
            catch
            {
                return false;
            }
        }

        internal static DataTable GetDataTable(string query, string[] Headername = null)
        {
            return GetDataTable(query, null, Headername);
        }

        /// <summary>
        /// No try block surrounds the fill, so SQL and connection errors propagate. The adapter
        /// opens and closes the still-closed connection itself.
        /// </summary>
        internal static DataTable GetDataTable(string query, Dictionary<string, object> parameters, string[] Headername = null)
        {
            var result = new DataTable();
            using (var conn = new SQLiteConnection(ConnectionString))
            using (var cmd = new SQLiteCommand(query, conn))
            {
                AddParameters(cmd, parameters);
                using (var adapter = new SQLiteDataAdapter(cmd))
                {
                    adapter.Fill(result);
                }
            }

            // Each column i takes Headername[i]. If there are fewer headers than columns, the
            // index error is caught and the remaining columns keep their query names. For example,
            // three columns with two headers renames only the first two. A duplicate header also
            // throws and stops renaming at that column.
            if (result.Columns.Count > 0 && Headername != null)
            {
                try
                {
                    for (var i = 0; i < result.Columns.Count; i++)
                    {
                        if (!DBNull.Value.Equals(result.Columns[i].ColumnName))
                        {
                            result.Columns[i].ColumnName = Headername[i];
                        }
                        else
                        {
                            result.Columns[i].ColumnName = "";
                        }
                    }
                }
                catch
                {
                }
            }

            return result;
        }

        private static void AddParameters(SQLiteCommand cmd, Dictionary<string, object> parameters)
        {
            if (parameters == null)
                return;
            foreach (var param in parameters)
                cmd.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
        }

        private static string QuoteIdentifier(string name)
        {
            // Embedded double quotes are doubled, so my"col becomes "my""col", which stops a name
            // from ending the quoted identifier early.
            return "\"" + (name ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }
    }
}
