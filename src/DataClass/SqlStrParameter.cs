/*
 * Pairs one SQL statement with positional arguments for getsqlcom; given only the statement, pram
 * becomes an empty array.
 */
namespace DataClass
{
    /// <summary>一条 SQL 语句和按位置绑定的参数</summary>
    public class SqlStrParameter
    {
        public string strsql;
        public object[] pram;

        public SqlStrParameter()
        {
        }

        public SqlStrParameter(string strsql, params object[] pram)
        {
            this.strsql = strsql;
            this.pram = pram;
        }
    }
}
