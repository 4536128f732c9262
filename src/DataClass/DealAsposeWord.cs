using System.Collections.Generic;

namespace DataClass.DealAsposeWord
{
    public class DealAsposeWord
    {
        public static void Make(bool boolreg, List<TxSetting> settingList, string style, string bianhao, string banshi, string biaoti, string kemu, string fileName, bool showId)
        {
        }
    }
}
