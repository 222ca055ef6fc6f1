// 代替 iText 5：iTextSharp.LGPLv2.Core（iText 4 移植）中名称不同的成员，按 iText 5 的名称转交（C# 14 扩展成员）。
using System.Collections.Generic;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;

namespace iTextSharp.text.pdf
{
    public static class ITextSharp5Names
    {
        extension(PdfName)
        {
            public static PdfName SUBTYPE => PdfName.Subtype;
            public static PdfName ANNOT => PdfName.Annot;
            public static PdfName ANNOTS => PdfName.Annots;
            public static PdfName REASON => PdfName.Reason;
            public static PdfName LOCATION => PdfName.Location;
            public static PdfName RECT => PdfName.Rect;
            public static PdfName AP => PdfName.Ap;
            public static PdfName RESOURCES => PdfName.Resources;
            public static PdfName XOBJECT => PdfName.Xobject;
            public static PdfName FRM => PdfName.Frm;
            public static PdfName ID => PdfName.Id;
            public static PdfName CONTENTS => PdfName.Contents;
            public static PdfName FT => PdfName.Ft;
            public static PdfName ROTATE => PdfName.Rotate;
        }

        extension(PdfAnnotation)
        {
            public static PdfName APPEARANCE_NORMAL => PdfAnnotation.AppearanceNormal;
        }

        // iText 5 的 PdfArray 可直接 foreach
        public static IEnumerator<PdfObject> GetEnumerator(this PdfArray array) => array.ArrayList.GetEnumerator();

        // iText 5 的 PdfSignatureAppearance.RenderingMode.GRAPHIC / SignatureRenderingMode（调用方只设 GRAPHIC）
        extension(PdfSignatureAppearance)
        {
            public static SignatureRenderingModes RenderingMode => SignatureRenderingModes.Instance;
        }

        extension(PdfSignatureAppearance appearance)
        {
            /// <summary>
            /// GRAPHIC：签名外观只画 SignatureGraphic（按比例放进签名框并居中）
            /// </summary>
            public SignatureRenderingMode SignatureRenderingMode
            {
                set
                {
                    // Drawing happens at assignment, so SignatureGraphic and the visible rectangle
                    // must be set first, and if either is null nothing is drawn; iText 5 draws the
                    // graphic when it builds the appearance.
                    if (appearance.SignatureGraphic != null && appearance.Rect != null)
                    {
                        Image img = Image.GetInstance(appearance.SignatureGraphic);
                        Rectangle r = appearance.Rect;
                        img.ScaleToFit(r.Width, r.Height);
                        // There is no 2-point margin as in iText 5: a 100×50 image in a 200×200
                        // box scales to 200×100 and sits at (0, 50).
                        img.SetAbsolutePosition((r.Width - img.ScaledWidth) / 2, (r.Height - img.ScaledHeight) / 2);
                        appearance.GetLayer(2).AddImage(img);
                    }
                    appearance.Render = PdfSignatureAppearance.SignatureRender.GraphicAndDescription;
                }
            }
        }
    }

    public enum SignatureRenderingMode { GRAPHIC }

    /// <summary>
    /// 让 PdfSignatureAppearance.RenderingMode.GRAPHIC 这种 iText 5 写法可用
    /// </summary>
    public sealed class SignatureRenderingModes
    {
        internal static readonly SignatureRenderingModes Instance = new SignatureRenderingModes();
        public SignatureRenderingMode GRAPHIC => SignatureRenderingMode.GRAPHIC;
    }
}

namespace iTextSharp.text
{
    public static class ITextSharp5TextNames
    {
        extension(BaseColor)
        {
            public static BaseColor BLACK => BaseColor.Black;
        }

        extension(Image image)
        {
            public void ScaleToFit(Rectangle rect) => image.ScaleToFit(rect.Width, rect.Height);
        }
    }
}

namespace iTextSharp.text.pdf.security
{
    public static class ITextSharp5SecurityNames
    {
        extension(CryptoStandard)
        {
            public static CryptoStandard CMS => CryptoStandard.Cms;
        }
    }
}
