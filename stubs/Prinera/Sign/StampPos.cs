// 代替厂商 iTextSharp.Prinera.Sign.SealAppear 的签章位置：普通章（各页指定位置）与骑缝章（每页右边一段）
using System;
using System.Collections.Generic;
using iTextSharp.Prinera.Sign.Bean;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace iTextSharp.Prinera.Sign.SealAppear
{
    /// <summary>
    /// 一次签章的所有印章外观
    /// </summary>
    public abstract class StampPos
    {
        internal readonly List<SealAppearance> Appearances = new List<SealAppearance>();

        //签名的 /Reason：骑缝章为 "QF_" 开头
        internal string Reason;

        internal const float MmToPt = 72f / 25.4f;
    }

    /// <summary>
    /// 普通章：每个外观盖在各自页的指定位置
    /// </summary>
    public class NormalStampPos : StampPos
    {
        public NormalStampPos(PdfReader reader)
        {
        }

        public NormalStampPos AddAppearance(SealAppearance appearance)
        {
            Appearances.Add(appearance);
            return this;
        }
    }

    /// <summary>
    /// 骑缝章：印章图片按页数竖切，第 i 页右边缘盖第 i 段，纵坐标 y（距页底，超出页面时收回页内）
    /// </summary>
    public class RidingStampPos : StampPos
    {
        public RidingStampPos(PdfReader reader, byte[] image, int width, int height, float y, float pageHeight)
        {
            int n = reader.NumberOfPages;
            float slice = (float)width / n;
            float h = height * MmToPt;
            y = Math.Max(0, Math.Min(y, pageHeight - h));
            Reason = "QF_" + Guid.NewGuid().ToString("N");
            for (int i = 1; i <= n; i++)
            {
                Rectangle size = reader.GetPageSizeWithRotation(i);
                Appearances.Add(new SealAppearance
                {
                    Page = i,
                    Width = width,
                    Height = height,
                    X = size.Right - slice * MmToPt,
                    Y = size.Bottom + y,
                    Image = image,
                    ClipX = slice * (i - 1),
                    ClipWidth = slice
                });
            }
        }
    }
}
