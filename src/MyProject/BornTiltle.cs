/*
 * Turns random-paper settings into SQL. BornSqlstr builds one selection statement per setting row
 * from a format template. BornByo builds parameterized inserts that copy the selected rows into
 * the local 题库, and BornInsertstr links question IDs to a paper number. Settings and tables are
 * matched by index, so tables[i] is expected to hold the result of the i-th statement.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataClass;

namespace MyProject
{
    /// <summary>随机组卷：按各行题型设置生成抽题语句</summary>
    public class BornTiltle
    {
        /// <summary>
        /// 每行一条语句：{0} 个数，{1} 科目，{2} 该行非空的题目类型、章节、知识点、难易程度条件（任意类型、任意难度不加条件）
        /// </summary>
        public static List<string> BornSqlstr(string template, List<试卷题型设置> setList)
        {
            return setList.Select(s =>
            {
                string where = "";
                // Example: 题型 "X", empty 章节 and 知识点, and 难易程度 "任意难度" give where = " and 题目类型='X'".
                if (!string.IsNullOrEmpty(s.题型) && s.题型 != "任意类型") where += " and 题目类型='" + Text(s.题型) + "'";
                if (!string.IsNullOrEmpty(s.章节)) where += " and 章节='" + Text(s.章节) + "'";
                if (!string.IsNullOrEmpty(s.知识点)) where += " and 知识点='" + Text(s.知识点) + "'";
                if (!string.IsNullOrEmpty(s.难易程度) && s.难易程度 != "任意难度") where += " and 难易程度='" + Text(s.难易程度) + "'";
                // 个数 is an int and goes in unquoted; where begins with " and ", so the template
                // needs a condition before {2}.
                return string.Format(template, s.个数, Text(s.科目), where);
            }).ToList();
        }

        /// <summary>
        /// 把从系统题库抽出的题目（各表列依次为 编号,ID,题目类型,章节,知识点,难易程度,题目,答案）复制到本地题库，科目取其所在行的科目
        /// </summary>
        public static List<SqlStrParameter> BornByo(List<试卷题型设置> setList, List<DataTable> tables)
        {
            List<SqlStrParameter> list = new List<SqlStrParameter>();
            // The loop follows tables.Count, so setList needs at least as many entries or
            // setList[i] throws.
            for (int i = 0; i < tables.Count; i++)
            {
                foreach (DataRow row in tables[i].Rows)
                {
                    list.Add(new SqlStrParameter("insert into 题库 (科目,题目类型,章节,知识点,难易程度,题目,答案) values (@0,@1,@2,@3,@4,@5,@6)",
                        setList[i].科目, row[2], row[3], row[4], row[5], row[6], row[7]));
                }
            }
            return list;
        }

        /// <summary>每个题目 ID 一条试卷记录：@0 试卷编号，@1 题目 ID</summary>
        public static List<SqlStrParameter> BornInsertstr(string sql, string bianhao, List<int> ids)
        {
            return ids.Select(id => new SqlStrParameter(sql, bianhao, id)).ToList();
        }

        private static string Text(string value)
        {
            // Doubling single quotes keeps a value such as O'Neil inside its SQL literal; null
            // becomes an empty string.
            return (value ?? "").Replace("'", "''");
        }
    }
}
