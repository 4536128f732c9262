/*
 * Encodes softName|orderId as a QR code image with error correction level Q and 8 pixels per
 * module; the generator objects are disposed after drawing.
 */
using System.Drawing;
using QRCoder;

namespace DataClass
{
    public class MakeQRClass
    {
        /// <summary>软件名和订单号的二维码图片</summary>
        public static Image MakeQr(string softName, string orderId)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(softName + "|" + orderId, QRCodeGenerator.ECCLevel.Q))
            using (QRCode code = new QRCode(data))
            {
                return code.GetGraphic(8);
            }
        }
    }
}
