/*
 * Settings that Make uses for a type's section heading, score totals and blank lines.
 */
namespace DataClass
{
    /// <summary>试卷中一种题型的设置：题型、每题分值、描述、每题后的空行数</summary>
    public class TxSetting
    {
        public string Tx { get; set; }
        public double Score { get; set; }
        public string MiaoShu { get; set; }
        public int konghang { get; set; }
    }
}
