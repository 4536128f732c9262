/*
 * Plain data for one random-paper setting row; BornSqlstr turns its text fields into conditions
 * and 个数 into the number of questions drawn.
 */
namespace MyProject
{
    /// <summary>随机组卷的一行题型设置：从满足条件的题目中抽取的个数</summary>
    public class 试卷题型设置
    {
        public int ID { get; set; }
        public string 科目 { get; set; }
        public string 知识点 { get; set; }
        public string 难易程度 { get; set; }
        public string 题型 { get; set; }
        public string 章节 { get; set; }
        public int 个数 { get; set; }
    }
}
