// 代替厂商 iTextSharp.Prinera.Sign.PdfSignerV1：在 PDF 上盖章并签名。第一个印章外观是签名域的可见外观，其余外观为同名
// （/T 为签名域名）的图章注释；整份文档一个签名，/Contents 由 UKeySignContainer 做成（GM/T 0031 签章数据）。
// 多个外观时 /Location 为所在页列表（"1,2,5"），骑缝章 /Reason 为 "QF_…"。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.prinera.pdf;
using iTextSharp.Prinera.Sign.Bean;
using iTextSharp.Prinera.Sign.Container.V1;
using iTextSharp.Prinera.Sign.SealAppear;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;

namespace iTextSharp.Prinera.Sign
{
    public class PdfSignerV1
    {
        private readonly PdfReader _reader;
        private readonly Stream _output;

        public PdfSignerV1(PdfReader reader, Stream output)
        {
            _reader = reader;
            _output = output;
        }

        /// <summary>
        /// 印章外观（NormalStampPos 或 RidingStampPos）
        /// </summary>
        public StampPos StampAppearance { get; set; }

        public UKeySignContainer SignContainer { get; set; }

        /// <summary>
        /// 由容器中的 UKey 签名
        /// </summary>
        public void ExeSign()
        {
            Sign(null);
        }

        /// <summary>
        /// 由回调签名：传入待签数据，返回 SM2 签名值
        /// </summary>
        public void ExeSign(Func<byte[], byte[]> handler)
        {
            Sign(handler);
        }

        /// <summary>
        /// 骑缝章签名（外观由 RidingStampPos 给出）
        /// </summary>
        public void ExeSignQF(Func<byte[], byte[]> handler)
        {
            Sign(handler);
        }

        private void Sign(Func<byte[], byte[]> handler)
        {
            var appearances = StampAppearance.Appearances;
            string name = "Sig" + Guid.NewGuid().ToString("N");

            var images = new Dictionary<byte[], Image>();
            Image ImageOf(SealAppearance a)
            {
                if (!images.TryGetValue(a.Image, out Image img))
                    images[a.Image] = img = Image.GetInstance(a.Image);
                return img;
            }

            PdfStamper stamper = PdfStamper.CreateSignature(_reader, _output, '\0', null, true);
            for (int i = 1; i < appearances.Count; i++)
                PdfSealStamp.AddStamp(stamper, appearances[i], ImageOf(appearances[i]), name);

            PdfSignatureAppearance sap = stamper.SignatureAppearance;
            SealAppearance first = appearances[0];
            sap.Acro6Layers = true;
            sap.SetVisibleSignature(PdfSealStamp.RectOf(first), first.Page, name);
            PdfSealStamp.Draw(sap.GetLayer(2), first, ImageOf(first));
            sap.Reason = StampAppearance.Reason;
            if (appearances.Count > 1)
                sap.Location = string.Join(",", appearances.Select(a => a.Page).Distinct());
            sap.SignDate = DateTime.Now;

            int size = SignContainer.Prepare(handler, name);
            MakeSignature.SignExternalContainer(sap, SignContainer, size);
        }
    }
}
