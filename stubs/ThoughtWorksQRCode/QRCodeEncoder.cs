// ThoughtWorks.QRCode 的替身：只有 frmSocketDll.CreateQR / CreateCorpQR 用到的 QRCodeEncoder 成员，
// 编码交给 ZXing.Net（纠错级别 M，每个模块 4 像素，不留白边）。
using System.Drawing;
using System.Text;
using ZXing;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace ThoughtWorks.QRCode.Codec
{
    /// <summary>
    /// Scale stays 4 here, unlike ThoughtWorks' settable QRCodeScale; version 7: 45 modules, 180
    /// pixels.
    /// </summary>
    public class QRCodeEncoder
    {
        // 每个模块的像素数
        private const int Scale = 4;

        public QRCodeEncoder()
        {
            QRCodeVersion = 7;
        }

        /// <summary>
        /// 二维码版本（1-40），0 表示按内容自动选择
        /// </summary>
        public int QRCodeVersion { get; set; }

        public Bitmap Encode(string content, Encoding encoding)
        {
            var options = new QrCodeEncodingOptions
            {
                CharacterSet = encoding.WebName,
                ErrorCorrection = ErrorCorrectionLevel.M,
                Margin = 0
            };
            if (QRCodeVersion > 0)
            {
                options.QrVersion = QRCodeVersion;
                options.Width = options.Height = (17 + 4 * QRCodeVersion) * Scale;
            }
            var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = options };
            return writer.Write(content);
        }
    }
}
