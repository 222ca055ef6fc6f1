/*
 * Builds a version 4 electronic seal. GetSealInfo decodes the base64 impression and certificate
 * and assembles the ASN.1 seal info: header, seal id, properties with the validity dates, and the
 * picture with its size. It then DER-encodes that seal info together with the certificate and the
 * SM2-with-SM3 algorithm identifier, and passes those bytes to the caller's handler, which must
 * return the signature; the helper holds no key itself. The returned SESeal carries the same three
 * parts plus the signature, so the stored fields match the bytes that were signed.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.GM;
using System;
using iTextSharp.Prinera.SES.V4;

namespace PelviVex.Business
{
    /// <summary>
    /// 制作 V4 电子印章（GB/T 38540）：印模、证书、印章属性组成印章信息，经 handler 签名
    /// </summary>
    public class ESealV4Helper
    {
        /// <summary>
        /// 生成印章
        /// </summary>
        /// <param name="sealImage">印模（base64）</param>
        /// <param name="w">宽（毫米）</param>
        /// <param name="h">高（毫米）</param>
        /// <param name="cert">证书（base64 DER），既入证书列表，也作制章人证书</param>
        /// <param name="signName">印章名称</param>
        /// <param name="createDate">制作日期</param>
        /// <param name="certStart">有效期起</param>
        /// <param name="certEnd">有效期止</param>
        /// <param name="signetId">印章编码</param>
        /// <param name="handler">签名：传入待签数据，返回 SM2 签名值</param>
        public SESeal GetSealInfo(string sealImage, string w, string h, string cert, string signName, string createDate, string certStart, string certEnd, string signetId, Func<byte[], byte[]> handler)
        {
            // The certificate is decoded once and the same bytes go into the certificate list, the
            // signed data and the seal, so all three always agree; invalid base64 throws
            // FormatException before anything is built.
            byte[] certBytes = Convert.FromBase64String(cert);
            // The dates go through DateTime.Parse with the current culture, so a string that
            // culture cannot read throws FormatException.
            SES_SealInfo sealInfo = new SES_SealInfo
            {
                Header = new SES_Header
                {
                    Version = new DerInteger(4),
                    Vid = new DerIA5String("PelviVex")
                },
                ESID = new DerIA5String(signetId),
                Property = new SES_ESPropertyInfo
                {
                    Type = new DerInteger(1),
                    Name = new DerUtf8String(signName),
                    CertListType = new DerInteger(1),
                    CertList = new DerSequence(new DerOctetString(certBytes)),
                    CreateDate = new DerGeneralizedTime(DateTime.Parse(createDate)),
                    ValidStart = new DerGeneralizedTime(DateTime.Parse(certStart)),
                    ValidEnd = new DerGeneralizedTime(DateTime.Parse(certEnd))
                },
                Pictrue = new SES_ESPictrueInfo
                {
                    Type = new DerIA5String("png"),
                    Data = new DerOctetString(Convert.FromBase64String(sealImage)),
                    Width = new DerInteger(Convert.ToInt32(Convert.ToDouble(w))),
                    Height = new DerInteger(Convert.ToInt32(Convert.ToDouble(h)))
                }
            };

            //待签数据：印章信息、制章人证书、签名算法
            DerSequence toSign = new DerSequence(sealInfo, new DerOctetString(certBytes), GMObjectIdentifiers.sm2sign_with_sm3);
            // The handler must sign exactly this DER encoding; changing the order or content of
            // toSign without changing the SESeal below would make the signature cover different
            // bytes than the seal holds.
            byte[] signedValue = handler(toSign.GetEncoded(Asn1Encodable.Der));

            // Width and height above come from strings via double and then Convert.ToInt32, which
            // rounds half to even: "40.5" becomes 40 and "41.5" becomes 42.
            return new SESeal
            {
                ESealInfo = sealInfo,
                Cert = new DerOctetString(certBytes),
                SignAlgID = GMObjectIdentifiers.sm2sign_with_sm3,
                SignedValue = new DerBitString(signedValue)
            };
        }
    }
}
