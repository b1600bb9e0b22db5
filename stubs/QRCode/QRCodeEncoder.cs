// Stand-in for ThoughtWorks.QRCode's QRCodeEncoder (ThoughtWorks.QRCode.Codec): Encode draws the QR
// code of a text as a Bitmap, made with the QRCoder package.
using System.Drawing;
using System.Text;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        /// <summary>
        /// Black modules on white, 4 pixels per module, with a quiet zone; error correction level M.
        /// A UTF-8 encoding stores the text as UTF-8 bytes (no byte-order mark); any other lets
        /// QRCoder pick the text mode.
        /// </summary>
        public Bitmap Encode(string content, Encoding encoding)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M, encoding.CodePage == Encoding.UTF8.CodePage))
            using (QRCoder.QRCode code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(4);
            }
        }
    }
}
