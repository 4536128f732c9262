using System.Drawing;

namespace DataClass
{
    public class MakeQRClass
    {
        public static Image MakeQr(string softName, string orderId)
        {
            return null;
        }
    }
}
