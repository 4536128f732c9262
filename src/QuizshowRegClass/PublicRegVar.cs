/*
 * Static registration state shared across the program: product info, software name, registered
 * flag, order id and a network flag. biaoti uses proinfo.brand and SoftName to build the default
 * title.
 */
namespace QuizshowRegClass
{
    /// <summary>注册信息</summary>
    public class PublicRegVar
    {
        public static ProInfo proinfo = new ProInfo();
        public static string SoftName = "";
        public static bool boolreg;
        public static string orderid = "";
        public static bool BoolNet;
    }

    public class ProInfo
    {
        public string brand = "顶伯";
        public string worker = "上海顶伯软件科技有限公司";
    }
}
