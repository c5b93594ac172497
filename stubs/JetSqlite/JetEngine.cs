// STAND-IN: this file replaces the Microsoft Jet (Access) engine, which does not run under Mono.
// The database file MrmfDB.mdb is a SQLite database here; the project's Jet SQL is turned into
// SQLite before it runs: #date# literals, TOP n, right(), len(), CStr(), + on strings, delete *,
// AUTOINCREMENT. Date columns hold one text form (yyyy-MM-dd HH:mm:ss) whatever culture wrote the
// value, so that between #a# and #b# compares right; query results carry Jet's column types.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetSqlite
{
    public static class JetEngine
    {
        const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        static readonly string[] DateFormats =
        {
            "yyyy-M-d H:m:s", "yyyy-M-d H:m", "yyyy-M-d", "yyyy/M/d H:m:s", "yyyy/M/d H:m", "yyyy/M/d",
            "yyyy-M-dTH:m:s", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "M/d/yyyy H:m:s", "M/d/yyyy H:m", "M/d/yyyy"
        };

        static JetEngine()
        {
            SqliteFunction.RegisterFunction(typeof(JetDateFunction));
            SqliteFunction.RegisterFunction(typeof(LenFunction));
            SqliteFunction.RegisterFunction(typeof(CStrFunction));
            SqliteFunction.RegisterFunction(typeof(RightFunction));
        }

        /// <summary>Opens the database file (a Windows path is accepted), creating it when missing.</summary>
        public static DbConnection Open(string path)
        {
            // Unlike Jet through OleDb, which fails when the .mdb file is missing, SQLite creates
            // an empty database, so a wrong path gives an empty database, not an error.
            var conn = new SqliteConnection("Data Source=" + path.Replace('\\', System.IO.Path.DirectorySeparatorChar) + ";Version=3");
            conn.Open();
            return conn;
        }

        /// <summary>A command that runs the given Jet SQL, with the values of its ? parameters in order.</summary>
        public static DbCommand Command(DbConnection conn, string jetSql, DbTransaction tran = null, params object[] values)
        {
            var cmd = (SqliteCommand)conn.CreateCommand();
            cmd.CommandText = Translate(jetSql);
            cmd.Transaction = (SqliteTransaction)tran;
            cmd.CommandTimeout = 30;
            foreach (object value in values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value is DateTime ? ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture) : value ?? DBNull.Value });
            }
            return cmd;
        }

        /// <summary>Runs a non-query; after a create or alter table the date columns are kept canonical.</summary>
        public static int Execute(DbCommand cmd)
        {
            int rows = cmd.ExecuteNonQuery();
            if (Regex.IsMatch(cmd.CommandText, @"\b(create|alter)\s+table\b", RegexOptions.IgnoreCase))
            {
                RefreshDateTriggers(cmd.Connection, cmd.Transaction);
            }
            return rows;
        }

        /// <summary>The query's rows, with Jet's types: Jet has no 64-bit integers.</summary>
        public static DataTable Fill(DbCommand cmd)
        {
            var raw = new DataTable();
            new SqliteDataAdapter((SqliteCommand)cmd).Fill(raw);
            var table = new DataTable();
            foreach (DataColumn c in raw.Columns)
            {
                table.Columns.Add(c.ColumnName, c.DataType == typeof(long) ? typeof(int) : c.DataType);
            }
            foreach (DataRow r in raw.Rows)
            {
                table.Rows.Add(r.ItemArray);
            }
            table.AcceptChanges();
            return table;
        }

        /// <summary>A date as the database keeps it, or null when the text is no date.</summary>
        public static string CanonicalDate(string text)
        {
            DateTime d;
            text = text.Trim();
            if (DateTime.TryParseExact(text, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
            {
                return d.ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            return null;
        }

        /// <summary>Turns one Jet statement into SQLite.</summary>
        public static string Translate(string jetSql)
        {
            // Split into code and 'literal' pieces, so that nothing inside a string is touched
            // ('it''s' gives two literals side by side, which join back to the same text).
            var parts = new List<string>();
            var isLiteral = new List<bool>();
            var code = new StringBuilder();
            for (int i = 0; i < jetSql.Length; i++)
            {
                char ch = jetSql[i];
                if (ch == '\'' || ch == '#')
                {
                    int end = i + 1;
                    while (end < jetSql.Length && jetSql[end] != ch)
                    {
                        end++;
                    }
                    string body = jetSql.Substring(i, Math.Min(end + 1, jetSql.Length) - i);
                    if (ch == '#')
                    {
                        string date = CanonicalDate(body.Trim('#'));
                        if (date == null)
                        {
                            code.Append(ch);
                            continue;
                        }
                        body = "'" + date + "'";
                    }
                    parts.Add(code.ToString()); isLiteral.Add(false); code.Clear();
                    parts.Add(body); isLiteral.Add(true);
                    i = end;
                }
                else
                {
                    code.Append(ch);
                }
            }
            parts.Add(code.ToString()); isLiteral.Add(false);

            string limit = null;
            bool ddl = Regex.IsMatch(parts[0], @"^\s*(create|alter)\s+table\b", RegexOptions.IgnoreCase);
            for (int p = 0; p < parts.Count; p++)
            {
                if (isLiteral[p])
                {
                    continue;
                }
                string s = parts[p];
                if (p == 0)
                {
                    Match top = Regex.Match(s, @"^\s*select\s+(distinct\s+)?top\s+(\d+)\s", RegexOptions.IgnoreCase);
                    if (top.Success)
                    {
                        limit = top.Groups[2].Value;
                        s = s.Remove(top.Groups[2].Index - 4, top.Groups[2].Length + 4);
                    }
                }
                s = Regex.Replace(s, @"\bdelete\s*\*\s*from\b", "delete from", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\bright\s*\(", "jet_right(", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\b(\w+)\s+AUTOINCREMENT\s+primary\s+key", "$1 integer primary key autoincrement", RegexOptions.IgnoreCase);
                if (ddl)
                {
                    // A memo is text: SQLite would keep '007' in it as the number 7.
                    s = Regex.Replace(s, @"\bmemo\b", "text", RegexOptions.IgnoreCase);
                }
                // Jet joins strings with +; SQLite would add them as numbers.
                if (p + 1 < parts.Count && IsText(parts[p + 1]))
                {
                    // Only a + next to a text literal becomes ||. A + between two text columns or
                    // parameters stays numeric addition in SQLite, where Jet would join the text.
                    // So does a + next to a literal such as '007' that reads as a number.
                    s = Regex.Replace(s, @"\+(\s*)$", "||$1");
                }
                if (p > 0 && IsText(parts[p - 1]))
                {
                    s = Regex.Replace(s, @"^(\s*)\+", "$1||");
                }
                parts[p] = s;
            }
            string sql = string.Concat(parts);
            if (limit != null)
            {
                // limit n stops at exactly n rows, whereas Jet's TOP n also returns the rows that
                // tie with the last one on the order by.
                sql = sql.TrimEnd(' ', '\t', '\r', '\n', ';') + " limit " + limit;
            }
            return sql;
        }

        static bool IsText(string literal)
        {
            decimal number;
            return literal.StartsWith("'") && !decimal.TryParse(literal.Trim('\''), NumberStyles.Number, CultureInfo.InvariantCulture, out number);
        }

        /// <summary>Each table with date columns gets triggers that keep them in the canonical form.</summary>
        static void RefreshDateTriggers(DbConnection conn, DbTransaction tran)
        {
            var tables = new List<string>();
            using (var cmd = Command(conn, "select name from sqlite_master where type='table' and name not like 'sqlite_%'", tran))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    tables.Add(reader.GetString(0));
                }
            }
            foreach (string table in tables)
            {
                var dates = new List<string>();
                using (var cmd = Command(conn, "pragma table_info(\"" + table + "\")", tran))
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string type = reader["type"].ToString().ToUpperInvariant();
                        if (type == "DATETIME" || type == "DATE")
                        {
                            dates.Add("\"" + reader["name"] + "\"");
                        }
                    }
                }
                var ddl = new StringBuilder();
                ddl.AppendFormat("drop trigger if exists \"jetdate_ins_{0}\"; drop trigger if exists \"jetdate_upd_{0}\";", table);
                if (dates.Count > 0)
                {
                    var set = new StringBuilder();
                    foreach (string c in dates)
                    {
                        set.Append(set.Length == 0 ? "" : ", ").AppendFormat("{0} = jetdate({0})", c);
                    }
                    ddl.AppendFormat(" create trigger \"jetdate_ins_{0}\" after insert on \"{0}\" begin update \"{0}\" set {1} where rowid = new.rowid; end;", table, set);
                    ddl.AppendFormat(" create trigger \"jetdate_upd_{0}\" after update of {2} on \"{0}\" begin update \"{0}\" set {1} where rowid = new.rowid; end;", table, set, string.Join(", ", dates));
                }
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = ddl.ToString();
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [SqliteFunction(Name = "jetdate", Arguments = 1, FuncType = FunctionType.Scalar)]
        class JetDateFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                string text = args[0] is string ? (string)args[0] : null;
                // A text that is no date is kept as it is and a blank one becomes null, where Jet
                // would refuse a non-date value in a date column.
                return text == null ? args[0] : (object)CanonicalDate(text) ?? (text.Trim() == "" ? (object)DBNull.Value : text);
            }
        }

        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        class LenFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] == null || args[0] is DBNull ? (object)DBNull.Value : Convert.ToString(args[0], CultureInfo.InvariantCulture).Length;
            }
        }

        [SqliteFunction(Name = "CStr", Arguments = 1, FuncType = FunctionType.Scalar)]
        class CStrFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] == null || args[0] is DBNull ? (object)DBNull.Value : Convert.ToString(args[0], CultureInfo.InvariantCulture);
            }
        }

        [SqliteFunction(Name = "jet_right", Arguments = 2, FuncType = FunctionType.Scalar)]
        class RightFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull)
                {
                    return DBNull.Value;
                }
                string text = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                int n = Convert.ToInt32(args[1]);
                return n >= text.Length ? text : text.Substring(text.Length - n);
            }
        }
    }
}
