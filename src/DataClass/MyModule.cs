/*
 * Wraps SQLite access for the program. Each call opens a connection from SqlDialectBridge with
 * this instance's connection string and disposes it before returning. Queries fill DataTables,
 * getnumsql returns one value, and every getsqlcom overload ends in one transaction that runs its
 * statements in order. GetAutocoding keeps a process-wide record of the codes it has issued.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DataClass.Utils;
using Mono.Data.Sqlite;
using Stubs;

namespace DataClass
{
    /// <summary>
    /// 数据库访问：默认打开程序旁的题库 info.exe，或按名称打开 App.config 中的连接字符串
    /// </summary>
    public class MyModule
    {
        /// <summary>
        /// This is the version string that FormVersion compares against the 版本 records.
        /// </summary>
        public static string softversion;
        public static string name_rj;
        private readonly string connectionString;

        public MyModule()
        {
            connectionString = "Data Source=" + Application.StartupPath + "/info.exe";
        }

        public MyModule(string name)
        {
            // An unknown name makes the ConnectionStrings indexer return null, so this throws;
            // |DataDirectory| is replaced by the program folder.
            connectionString = ConfigurationManager.ConnectionStrings[name].ConnectionString.Replace("|DataDirectory|", Application.StartupPath);
        }

        public SqliteConnection Open()
        {
            return SqlDialectBridge.Open(connectionString);
        }

        public DataTable getDataTable(string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            {
                return Fill(conn, sql, args);
            }
        }

        public List<DataTable> getDataTable(List<string> sqls)
        {
            using (SqliteConnection conn = Open())
            {
                // All queries share one connection, run in list order and take no parameters.
                return sqls.Select(sql => Fill(conn, sql, null)).ToList();
            }
        }

        private static DataTable Fill(SqliteConnection conn, string sql, object[] args)
        {
            DataTable table = new DataTable();
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SqlDialectBridge.Command(conn, sql, args)))
            {
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>查询的第一个值；查询出错时为 null</summary>
        public object getnumsql(string sql, params object[] args)
        {
            try
            {
                using (SqliteConnection conn = Open())
                {
                    // ExecuteScalar gives the first column of the first row, or null when no rows
                    // come back, so callers can't tell a missing match from an error.
                    return SqlDialectBridge.Command(conn, sql, args).ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                LogHelper.AppendLog(ex);
                return null;
            }
        }

        public int getsqlcom(string sql)
        {
            return getsqlcom(sql, null);
        }

        public int getsqlcom(string sql, object[] args)
        {
            return getsqlcom(new List<SqlStrParameter> { new SqlStrParameter(sql, args) })[0];
        }

        public List<int> getsqlcom(List<string> sqls)
        {
            return getsqlcom(sqls.Select(sql => new SqlStrParameter(sql)).ToList());
        }

        /// <summary>在一个事务中执行各语句，返回每条语句之后的新行 ID</summary>
        public List<int> getsqlcom(List<SqlStrParameter> list)
        {
            List<int> ids = new List<int>();
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                foreach (SqlStrParameter item in list)
                {
                    SqlDialectBridge.Command(conn, item.strsql, item.pram).ExecuteNonQuery();
                    // last_insert_rowid reports the latest insert on this connection. After an
                    // update or delete it repeats the previous ID, or gives 0 if the connection
                    // has inserted nothing.
                    ids.Add(Convert.ToInt32(SqlDialectBridge.Command(conn, "select last_insert_rowid()", null).ExecuteScalar()));
                }
                // If any statement throws, Commit is skipped and the disposed transaction is
                // rolled back, so earlier statements in the list are undone too.
                tran.Commit();
            }
            return ids;
        }

        public void CreateTable(string table, Dictionary<string, string> columns)
        {
            // For example, {"名称","TEXT"} gives create table T (ID INTEGER PRIMARY KEY
            // AUTOINCREMENT, 名称 TEXT); columns follow dictionary order.
            getsqlcom("create table " + table + " (ID INTEGER PRIMARY KEY AUTOINCREMENT" + string.Concat(columns.Select(c => ", " + c.Key + " " + c.Value)) + ")");
        }

        /// <summary>本次运行中已发出的编号，页面载入时取号、生成时才登记，两个页面不会拿到同一个号</summary>
        private static readonly HashSet<string> handedOut = new HashSet<string>();

        /// <summary>试卷编号：当天日期加三位序号，取表中尚未用过、本次运行也未发出过的下一个</summary>
        public string GetAutocoding(string table, string field)
        {
            string prefix = DateTime.Now.ToString("yyyyMMdd");
            DataTable dt = getDataTable("select " + field + " from " + table + " where " + field + " like @0", prefix + "%");
            // Suffixes after the date that don't parse count as 0; with existing suffixes 001 and
            // 003, max is 3 and the first candidate is 004.
            int max = dt.Rows.Cast<DataRow>().Select(r => { int n; int.TryParse(r[0].ToString().Substring(prefix.Length), out n); return n; }).DefaultIfEmpty(0).Max();
            string code;
            do
                code = prefix + (++max).ToString("000");
            while (!handedOut.Add(table + "." + field + ":" + code));
            return code;
        }

        /// <summary>清空下拉框，填入查询的 field 列，选中第一项</summary>
        public void KemuInfo(ComboBox cmb, string sql, string field)
        {
            cmb.Items.Clear();
            foreach (DataRow row in getDataTable(sql).Rows)
            {
                cmb.Items.Add(row[field].ToString());
            }
            if (cmb.Items.Count > 0)
            {
                cmb.SelectedIndex = 0;
            }
        }

        public List<T> getListString<T>(string sql, string field)
        {
            // Each value is converted with Convert.ChangeType, which throws if the value can't
            // become T.
            return getDataTable(sql).Rows.Cast<DataRow>().Select(r => (T)Convert.ChangeType(r[field], typeof(T))).ToList();
        }

        /// <summary>本机是否联网（只看网卡状态，不访问外部）</summary>
        public bool boolnet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
