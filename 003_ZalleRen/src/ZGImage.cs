// A PictureBox used as an image button.
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// 图片控件
    /// </summary>
    public class ZGImage : PictureBox
    {
        private string _ConfirmText;

        /// <summary>
        /// 确认提示文字
        /// </summary>
        public string ConfirmText
        {
            get { return _ConfirmText; }
            set { _ConfirmText = value; }
        }
    }
}
