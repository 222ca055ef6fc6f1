// 代替厂商库的 PDF 部分：签章签名字典的名字（iTextSharp.Prinera.pdf）与印章外观的画法（iTextSharp.prinera.pdf）
using iTextSharp.Prinera.Sign.Bean;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.X509;

namespace iTextSharp.Prinera.pdf
{
    /// <summary>
    /// 签章签名字典：/Filter /Adobe.PPKLite，/SubFilter /GM.sm2seal（/Contents 为 GM/T 0031 签章数据）
    /// </summary>
    public static class PdfSealSignature
    {
        public static readonly PdfName Filter = PdfName.AdobePpklite;
        public static readonly PdfName SubFilter = new PdfName("GM.sm2seal");

        /// <summary>
        /// 证书主题中的 CN
        /// </summary>
        public static string CommonName(X509Certificate cert)
        {
            var cn = cert.SubjectDN.GetValueList(X509Name.CN);
            return cn.Count > 0 ? cn[0] : cert.SubjectDN.ToString();
        }
    }
}

namespace iTextSharp.prinera.pdf
{
    /// <summary>
    /// 印章外观：位置矩形、画印章图片、图章注释
    /// </summary>
    public static class PdfSealStamp
    {
        private const float MmToPt = 72f / 25.4f;

        public static Rectangle RectOf(SealAppearance a)
        {
            float w = (a.ClipWidth > 0 ? a.ClipWidth : a.Width) * MmToPt;
            return new Rectangle(a.X, a.Y, a.X + w, a.Y + a.Height * MmToPt);
        }

        /// <summary>
        /// 把印章图片画进外观模板（骑缝章只露出一段）；同一图片对象在文档中只存一份
        /// </summary>
        public static void Draw(PdfTemplate t, SealAppearance a, Image img)
        {
            t.AddImage(img, a.Width * MmToPt, 0, 0, a.Height * MmToPt, -a.ClipX * MmToPt, 0);
        }

        /// <summary>
        /// 在外观所在页加一个图章注释，/T 为签名域名
        /// </summary>
        public static void AddStamp(PdfStamper stamper, SealAppearance a, Image img, string name)
        {
            Rectangle rect = RectOf(a);
            var annot = new PdfAnnotation(stamper.Writer, rect);
            annot.Put(PdfName.Subtype, PdfName.Stamp);
            annot.Put(PdfName.T, new PdfString(name));
            PdfAppearance app = PdfAppearance.CreateAppearance(stamper.Writer, rect.Width, rect.Height);
            Draw(app, a, img);
            annot.SetAppearance(PdfAnnotation.AppearanceNormal, app);
            annot.Flags = PdfAnnotation.FLAGS_PRINT;
            stamper.AddAnnotation(annot, a.Page);
        }
    }
}
