using System.Collections.Generic;
using System.Data;
using DataClass;

namespace MyProject
{
    public class BornTiltle
    {
        public static List<string> BornSqlstr(string template, List<试卷题型设置> setList)
        {
            return new List<string>();
        }

        public static List<SqlStrParameter> BornByo(List<试卷题型设置> setList, List<DataTable> tables)
        {
            return new List<SqlStrParameter>();
        }

        public static List<SqlStrParameter> BornInsertstr(string sql, string bianhao, List<int> ids)
        {
            return new List<SqlStrParameter>();
        }
    }
}
