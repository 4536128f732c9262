// Stand-in for the database engines the program was written for (Access through OleDb for
// info.exe, SQL Server for the system bank): neither can be had here, so every connection is an
// SQLite file opened with Mono.Data.Sqlite. This bridge lets the program's Access/SQL Server SQL
// run unchanged: it registers len, Rnd, timer and NEWID as SQLite functions, rewrites
// "select top N ..." to "select ... limit N", and binds @0, @1 ... and ? parameters by position.
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Stubs
{
    public static class SqlDialectBridge
    {
        static bool registered;
        static readonly Random random = new Random();

        public static SqliteConnection Open(string connectionString)
        {
            if (!registered)
            {
                SqliteFunction.RegisterFunction(typeof(LenFunction));
                SqliteFunction.RegisterFunction(typeof(RndFunction));
                SqliteFunction.RegisterFunction(typeof(TimerFunction));
                SqliteFunction.RegisterFunction(typeof(NewIdFunction));
                registered = true;
            }
            SqliteConnection conn = new SqliteConnection(connectionString);
            conn.Open();
            return conn;
        }

        /// <summary>"select top N a from t order by x" becomes "select a from t order by x limit N".</summary>
        public static string Rewrite(string sql)
        {
            Match m = Regex.Match(sql, @"\bselect\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (!m.Success)
                return sql;
            return sql.Remove(m.Index, m.Length).Insert(m.Index, "select ").TrimEnd().TrimEnd(';') + " limit " + m.Groups[1].Value;
        }

        public static SqliteCommand Command(SqliteConnection conn, string sql, object[] args)
        {
            sql = Rewrite(sql);
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            if (args != null)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    SqliteParameter p = new SqliteParameter();
                    if (sql.Contains("@" + i))
                        p.ParameterName = "@" + i;
                    p.Value = args[i] ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class LenFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] == null || args[0] is DBNull ? (object)DBNull.Value : args[0].ToString().Length;
            }
        }

        [SqliteFunction(Name = "Rnd", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class RndFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                lock (random) return random.NextDouble();
            }
        }

        [SqliteFunction(Name = "timer", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class TimerFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return DateTime.Now.TimeOfDay.TotalSeconds;
            }
        }

        [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class NewIdFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return Guid.NewGuid().ToString();
            }
        }
    }
}
