// 代替厂商 iTextSharp.Prinera.Sign.Container.V1.UKeySignContainer：做 PDF 签名的 /Contents，
// 即 GM/T 0031-2014 签章数据 SES_Signature（含电子印章、文档 SM3 摘要、签名者证书，SM2 签名）。
// 签名值由回调（handler）给出；没有回调时用 UKey（软件 Key）和 PIN 签名。
using System;
using System.IO;
using iTextSharp.Prinera.Key;
using iTextSharp.Prinera.pdf;
using iTextSharp.Prinera.SES.V1;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.X509;

namespace iTextSharp.Prinera.Sign.Container.V1
{
    public class UKeySignContainer : IExternalSignatureContainer
    {
        private readonly SESeal _seal;
        private readonly string _pin;
        private Func<byte[], byte[]> _handler;
        private string _fieldName;
        private X509Certificate _cert;

        /// <summary>
        /// 印章与 PIN；签名值由 ExeSign 的回调给出，签名者证书取印章属性中的第一张证书
        /// </summary>
        public UKeySignContainer(SESeal eseal, string pin)
        {
            _seal = eseal;
            _pin = pin;
        }

        /// <summary>
        /// 印章、UKey 类型（"WT"、"GM3000"、"ZTXA" 等）与 PIN；没有回调时由 Key 签名，签名者证书为 Key 中的证书
        /// （各类型都接到同一个软件 Key，所以不看类型）
        /// </summary>
        public UKeySignContainer(SESeal eseal, string ukeyType, string pin) : this(eseal, pin)
        {
        }

        /// <summary>
        /// 准备签名：定下回调、签名域名与签名者证书，返回 /Contents 需预留的字节数
        /// </summary>
        internal int Prepare(Func<byte[], byte[]> handler, string fieldName)
        {
            _handler = handler;
            _fieldName = fieldName;
            if (handler != null)
            {
                Asn1Sequence certs = _seal.ESealInfo.Property.CertList;
                byte[] der = certs != null && certs.Count > 0 ? Asn1OctetString.GetInstance(certs[0]).GetOctets() : _seal.SignInfo.Cert.GetOctets();
                _cert = new X509CertificateParser().ReadCertificate(der);
            }
            else
            {
                GetUKeyCertificateResp resp = SoftKey.GetUKeyCertificate(_pin);
                if (resp.Code != 0)
                    throw new Exception(resp.Msg);
                _cert = resp.Certificate;
            }
            return _seal.GetDerEncoded().Length + _cert.GetEncoded().Length + fieldName.Length + 512;
        }

        void IExternalSignatureContainer.ModifySigningDictionary(PdfDictionary signDic)
        {
            signDic.Put(PdfName.Filter, PdfSealSignature.Filter);
            signDic.Put(PdfName.Subfilter, PdfSealSignature.SubFilter);
            string cn = PdfSealSignature.CommonName(_cert);
            if (!string.IsNullOrEmpty(cn))
                signDic.Put(PdfName.Name, new PdfString(cn, PdfObject.TEXT_UNICODE));
        }

        byte[] IExternalSignatureContainer.Sign(Stream data)
        {
            var sm3 = new SM3Digest();
            byte[] buf = new byte[8192];
            int n;
            while ((n = data.Read(buf, 0, buf.Length)) > 0)
                sm3.BlockUpdate(buf, 0, n);
            byte[] hash = new byte[sm3.GetDigestSize()];
            sm3.DoFinal(hash, 0);

            DerSequence toSign = SES_Signature.ToSign(_seal, DateTime.Now.ToString("yyyyMMddHHmmss"), hash, _fieldName, _cert.GetEncoded(), GMObjectIdentifiers.sm2sign_with_sm3);
            byte[] tbs = toSign.GetDerEncoded();
            byte[] signature;
            if (_handler != null)
            {
                signature = _handler(tbs);
            }
            else
            {
                SignedDataResp resp = SoftKey.SignECCData(_pin, tbs);
                if (resp.Code != 0)
                    throw new Exception(resp.Msg);
                signature = resp.SignedData;
            }
            if (signature == null || signature.Length == 0)
                throw new Exception("签名失败");
            return SES_Signature.Encode(toSign, signature);
        }
    }
}
