// Stand-in for Microsoft SQL Server: one account database, loaded from its script into an in-memory
// SQLite database, with what FrmMain's T-SQL needs that SQLite lacks: isnull(), sp_helpindex, the
// sysobjects, syscolumns and systypes catalogue, space-padded char(n) and brace-blind uniqueidentifier.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class ResultSet
    {
        public string[] Names;
        public List<object[]> Rows = new List<object[]>();
    }

    public class AccountException : Exception
    {
        public readonly int Number;

        public AccountException(int number, string message) : base(message)
        {
            Number = number;
        }
    }

    public class Account : IDisposable
    {
        // SQL Server type name: xusertype, then length, precision and scale where the declaration gives none
        static readonly Dictionary<string, int[]> Types = new Dictionary<string, int[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "uniqueidentifier", new[] { 36, 16, 0, 0 } },
            { "tinyint", new[] { 48, 1, 3, 0 } },
            { "smallint", new[] { 52, 2, 5, 0 } },
            { "int", new[] { 56, 4, 10, 0 } },
            { "datetime", new[] { 61, 8, 23, 3 } },
            { "float", new[] { 62, 8, 53, 0 } },
            { "bit", new[] { 104, 1, 1, 0 } },
            { "decimal", new[] { 106, 9, 18, 0 } },
            { "bigint", new[] { 127, 8, 19, 0 } },
            { "varchar", new[] { 167, 1, 1, 0 } },
            { "char", new[] { 175, 1, 1, 0 } },
            { "nvarchar", new[] { 231, 2, 1, 0 } },
            { "nchar", new[] { 239, 2, 1, 0 } },
        };

        readonly string name;
        readonly SqliteConnection connection;

        public Account(string name, string script)
        {
            this.name = name;
            connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            connection.CreateCollation("GUID", (a, b) => string.CompareOrdinal(GuidKey(a), GuidKey(b)));
            // SQLite 3.40's automatic join indexes ignore a column's RTRIM collation: padded char(n) would not join
            Run("PRAGMA automatic_index = off");
            script = Regex.Replace(script, @"(?is)create\s+table.*?\);", m =>
            {
                string table = Regex.Replace(m.Value, @"(?i)\bn?char\s*\(\s*\d+\s*\)", "$0 COLLATE RTRIM");
                return Regex.Replace(table, @"(?i)\buniqueidentifier\b", "$0 COLLATE GUID");
            });
            Run(script);
            BuildCatalogue();
        }

        static string GuidKey(string value)
        {
            return value.Trim('{', '}').ToUpperInvariant();
        }

        void Run(string sql)
        {
            using (var command = new SqliteCommand(sql, connection))
            {
                command.ExecuteNonQuery();
            }
        }

        List<object[]> Query(string sql)
        {
            return Execute(sql).SelectMany(r => r.Rows).ToList();
        }

        void BuildCatalogue()
        {
            Run("CREATE TABLE sysobjects (id int, name nvarchar(128));" +
                "CREATE TABLE syscolumns (id int, name nvarchar(128), length smallint, prec smallint, scale int, isnullable int, xusertype smallint);" +
                "CREATE TABLE systypes (xusertype smallint, name nvarchar(128));");
            foreach (var type in Types)
            {
                Insert("systypes", type.Value[0], type.Key);
            }
            int id = 0;
            foreach (object[] table in Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sys%' ORDER BY name"))
            {
                string tableName = (string)table[0];
                Insert("sysobjects", ++id, tableName);
                foreach (object[] column in Query("PRAGMA table_info('" + tableName + "')"))
                {
                    // column: cid, name, type, notnull, default, pk
                    Match m = Regex.Match((string)column[2], @"^\s*(\w+)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\))?");
                    int[] type;
                    if (!Types.TryGetValue(m.Groups[1].Value, out type))
                    {
                        // Columns whose type is not in Types, such as text or varbinary, are left
                        // out of syscolumns; SQL Server lists every column.
                        continue;
                    }
                    int length = type[1], prec = type[2], scale = type[3];
                    if (m.Groups[2].Success && type[0] == 106)
                    {
                        prec = int.Parse(m.Groups[2].Value);
                        scale = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0;
                        length = prec < 10 ? 5 : prec < 20 ? 9 : prec < 29 ? 13 : 17;
                    }
                    else if (m.Groups[2].Success)
                    {
                        prec = int.Parse(m.Groups[2].Value);
                        length = prec * type[1];
                        if (type[0] == 175 || type[0] == 239)
                        {
                            // Padding is done once, for the rows the script loaded; values written
                            // later stay unpadded, whereas SQL Server pads char(n) on every write.
                            Run("UPDATE [" + tableName + "] SET [" + column[1] + "] = [" + column[1] + "] || substr('" + new string(' ', prec) + "', 1, " + prec + " - length([" + column[1] + "]))");
                        }
                    }
                    // A primary key column not declared NOT NULL shows as nullable here, while SQL
                    // Server makes primary key columns NOT NULL.
                    Insert("syscolumns", id, column[1], length, prec, scale, (long)column[3] == 0 ? 1 : 0, type[0]);
                }
            }
        }

        void Insert(string table, params object[] values)
        {
            using (var command = new SqliteCommand("INSERT INTO " + table + " VALUES (" + string.Join(",", values.Select((v, i) => "$" + i)) + ")", connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("$" + i, values[i]);
                }
                command.ExecuteNonQuery();
            }
        }

        public List<ResultSet> Execute(string sql)
        {
            Match helpIndex = Regex.Match(sql, @"^\s*exec(?:ute)?\s+sp_helpindex\s+N?'([^']*)'\s*;?\s*$", RegexOptions.IgnoreCase);
            if (helpIndex.Success)
            {
                return HelpIndex(helpIndex.Groups[1].Value);
            }
            sql = Regex.Replace(sql, @"(?i)\bisnull\s*\(", "ifnull(");
            var results = new List<ResultSet>();
            try
            {
                using (var command = new SqliteCommand(sql, connection))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount == 0)
                        {
                            continue;
                        }
                        var result = new ResultSet { Names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray() };
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            result.Rows.Add(row);
                        }
                        results.Add(result);
                    }
                    while (reader.NextResult());
                }
            }
            catch (SqliteException e)
            {
                // Every other SQLite failure, such as an unknown column, reports 102; SQL Server
                // gives distinct numbers, such as 207 for an invalid column name.
                throw new AccountException(e.Message.Contains("no such table") ? 208 : 102, e.Message);
            }
            return results;
        }

        List<ResultSet> HelpIndex(string table)
        {
            if (Query("SELECT name FROM sqlite_master WHERE type IN ('table', 'view') AND name = '" + table.Replace("'", "''") + "' COLLATE NOCASE").Count == 0)
            {
                throw new AccountException(15009, "The object '" + table + "' does not exist in database '" + name + "' or is invalid for this operation.");
            }
            var result = new ResultSet { Names = new[] { "index_name", "index_description", "index_keys" } };
            foreach (object[] index in Query("PRAGMA index_list('" + table + "')"))
            {
                // index: seq, name, unique, origin, partial
                string description = ((string)index[3] == "pk" ? "clustered, unique, primary key" : (long)index[2] == 1 ? "nonclustered, unique" : "nonclustered") + " located on PRIMARY";
                string keys = string.Join(", ", Query("PRAGMA index_info('" + index[1] + "')").OrderBy(k => (long)k[0]).Select(k => (string)k[2]));
                result.Rows.Add(new object[] { index[1], description, keys });
            }
            return result.Rows.Count == 0 ? new List<ResultSet>() : new List<ResultSet> { result };
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
