/*
 * Plain data for one question: its ID, content, answer and level, with no logic.
 */
namespace MyProject.Model
{
    /// <summary>编辑题目页面与网页模板之间传递的题目</summary>
    public class QuestionInfo
    {
        public int ID { get; set; }
        public string QuesContent { get; set; }
        public string Answer { get; set; }
        public string Level { get; set; }
    }
}
