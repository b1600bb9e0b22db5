/*
 * Encodes a string as a QR code bitmap in UTF-8 with the ThoughtWorks encoder's default settings,
 * and returns null instead of throwing when encoding fails.
 */
using System;
using System.Drawing;
using System.Text;
using ThoughtWorks.QRCode.Codec;

namespace WMS
{
    class QRCodeHelper
    {
        /// <summary>
        /// 生成二维码
        /// </summary>
        /// <param name="str">要转换的字符串</param>
        public static Bitmap GetCode(String str)
        {
            try
            {
                QRCodeEncoder encoder = new QRCodeEncoder();
                return encoder.Encode(str, Encoding.UTF8);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
