// 代替 iText 5 的 AcroFields 签名部分与 PdfPKCS7（含厂商分支加的 SigImage、Page）。
// adbe.pkcs7.* 签名交给 LGPLv2 的 PdfPkcs7 验证；其他 SubFilter 的 /Contents 按 GM/T 0031-2014 SES_Signature 读取并验证
// （SM3 摘要对比 ByteRange 内容，SM2 验证 TBS_Sign 的签名，印章图片取自签名中所含电子印章）。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.X509;

namespace iTextSharp.text.pdf
{
    /// <summary>
    /// iText 5 的 AcroFields：GetSignatureNames 返回 List，VerifySignature 返回 PdfPKCS7
    /// </summary>
    public class AcroFieldsV5
    {
        private readonly iTextSharp.text.pdf.AcroFields _fields;

        public AcroFieldsV5(iTextSharp.text.pdf.AcroFields fields)
        {
            _fields = fields;
        }

        public static implicit operator AcroFieldsV5(iTextSharp.text.pdf.AcroFields fields) => fields == null ? null : new AcroFieldsV5(fields);

        public static implicit operator iTextSharp.text.pdf.AcroFields(AcroFieldsV5 fields) => fields?._fields;

        public List<string> GetSignatureNames() => _fields.GetSignatureNames().ToList();

        public PdfDictionary GetSignatureDictionary(string name) => _fields.GetSignatureDictionary(name);

        public PdfPKCS7 VerifySignature(string name)
        {
            PdfDictionary v = _fields.GetSignatureDictionary(name);
            if (v == null)
                return null;
            float[] pos = _fields.GetFieldPositions(name);
            int page = pos != null && pos.Length > 0 ? (int)pos[0] : 0;
            PdfName sub = v.GetAsName(PdfName.Subfilter);
            if (sub == null || sub.ToString().StartsWith("/adbe.", StringComparison.Ordinal) || sub.ToString().StartsWith("/ETSI.", StringComparison.Ordinal))
                return new PdfPKCS7(_fields.VerifySignature(name), page);

            // 取 ByteRange 覆盖的字节
            PdfArray br = v.GetAsArray(PdfName.Byterange);
            byte[] revision;
            using (Stream s = _fields.ExtractRevision(name))
            using (var ms = new MemoryStream())
            {
                // LGPLv2 的 RevisionStream 读到末尾返回 -1（Java 习惯），不能用 CopyTo
                var buf = new byte[8192];
                for (int n; (n = s.Read(buf, 0, buf.Length)) > 0;)
                    ms.Write(buf, 0, n);
                revision = ms.ToArray();
            }
            var signed = new MemoryStream();
            for (int i = 0; i + 1 < br.Size; i += 2)
                signed.Write(revision, br.GetAsNumber(i).IntValue, br.GetAsNumber(i + 1).IntValue);
            return new PdfPKCS7(v, signed.ToArray(), page);
        }
    }

    /// <summary>
    /// iText 5 的 PdfPKCS7
    /// </summary>
    public class PdfPKCS7
    {
        private readonly PdfPkcs7 _pkcs7;
        private readonly byte[] _signedData;
        private readonly Asn1Sequence _tbs;
        private readonly byte[] _signature;

        internal PdfPKCS7(PdfPkcs7 pkcs7, int page)
        {
            _pkcs7 = pkcs7;
            Page = page;
            SigningCertificate = pkcs7.SigningCertificate;
            SignDate = pkcs7.SignDate;
            TimeStampDate = pkcs7.TimeStampDate;
            Reason = pkcs7.Reason;
            Location = pkcs7.Location;
        }

        internal PdfPKCS7(PdfDictionary v, byte[] signedData, int page)
        {
            Page = page;
            _signedData = signedData;
            // SES_Signature ::= SEQUENCE { toSign TBS_Sign, signature BIT STRING }
            var ses = (Asn1Sequence)new Asn1InputStream(v.GetAsString(PdfName.Contents).GetOriginalBytes()).ReadObject();
            _tbs = (Asn1Sequence)ses[0];
            _signature = DerBitString.GetInstance(ses[1]).GetBytes();
            // TBS_Sign ::= SEQUENCE { version, eseal SESeal, timeInfo, dataHash, propertyInfo, cert OCTET STRING, signatureAlgorithm }
            // SESeal ::= SEQUENCE { esealInfo SES_SealInfo { header, esID, property, picture { type, data, width, height }, ... }, signInfo }
            var sealInfo = (Asn1Sequence)((Asn1Sequence)_tbs[1])[0];
            SigImage = Asn1OctetString.GetInstance(((Asn1Sequence)sealInfo[3])[1]);
            SigningCertificate = new X509CertificateParser().ReadCertificate(Asn1OctetString.GetInstance(_tbs[5]).GetOctets());
            PdfString m = v.GetAsString(PdfName.M);
            SignDate = m != null ? PdfDate.Decode(m.ToString()) : DateTime.MinValue;
            TimeStampDate = DateTime.MaxValue;
            Reason = v.GetAsString(PdfName.Reason)?.ToUnicodeString();
            Location = v.GetAsString(PdfName.Location)?.ToUnicodeString();
        }

        public X509Certificate SigningCertificate { get; }
        public DateTime SignDate { get; }
        public DateTime TimeStampDate { get; }
        public string Reason { get; }
        public string Location { get; }

        /// <summary>
        /// 签名中所含电子印章的图片数据（厂商分支成员）
        /// </summary>
        public Asn1OctetString SigImage { get; }

        /// <summary>
        /// 签名域所在页（厂商分支成员，从 1 开始）
        /// </summary>
        public int Page { get; }

        public bool Verify()
        {
            if (_pkcs7 != null)
                return _pkcs7.Verify();
            bool sm2 = DerObjectIdentifier.GetInstance(_tbs[6]).Equals(GMObjectIdentifiers.sm2sign_with_sm3);
            byte[] hash = DigestUtilities.CalculateDigest(sm2 ? "SM3" : "SHA-256", _signedData);
            if (!Arrays.ConstantTimeAreEqual(hash, DerBitString.GetInstance(_tbs[3]).GetBytes()))
                return false;
            byte[] sig = _signature;
            if (sm2 && sig.Length == 64)
                sig = new DerSequence(new DerInteger(new Org.BouncyCastle.Math.BigInteger(1, sig, 0, 32)), new DerInteger(new Org.BouncyCastle.Math.BigInteger(1, sig, 32, 32))).GetEncoded();
            var signer = SignerUtilities.GetSigner(sm2 ? "SM3withSM2" : DerObjectIdentifier.GetInstance(_tbs[6]).Id);
            signer.Init(false, SigningCertificate.GetPublicKey());
            byte[] tbs = _tbs.GetDerEncoded();
            signer.BlockUpdate(tbs, 0, tbs.Length);
            return signer.VerifySignature(sig);
        }
    }
}
