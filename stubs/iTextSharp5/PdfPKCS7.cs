// 代替 iText 5 的 AcroFields 签名部分与 PdfPKCS7（含厂商分支加的 SigImage、Page）。
// adbe.pkcs7.* 签名交给 LGPLv2 的 PdfPkcs7 验证（它不认的 SM2/ECDSA 用 BouncyCastle 的 CMS 验证）；其他 SubFilter 的 /Contents 按 GM/T 0031-2014 SES_Signature 读取并验证
// （SM3 摘要对比 ByteRange 内容，SM2 验证 TBS_Sign 的签名，印章图片取自签名中所含电子印章）。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Cms;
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
            {
                try
                {
                    // Any exception from LGPLv2, not only an unsupported algorithm, sends the
                    // signature to the CMS path instead of propagating as in iText 5.
                    return new PdfPKCS7(_fields.VerifySignature(name), page);
                }
                catch (Exception)
                {
                    // LGPLv2 只认 RSA/DSA：SM2、ECDSA 的 PKCS#7 交给 BouncyCastle 的 CMS
                    return new PdfPKCS7(v, SignedBytes(name, v), page, true);
                }
            }
            // Any other SubFilter is read as an SES_Signature, where iText 5 would parse /Contents
            // as PKCS#7 and throw on such data.
            return new PdfPKCS7(v, SignedBytes(name, v), page, false);
        }

        // 取 ByteRange 覆盖的字节
        private byte[] SignedBytes(string name, PdfDictionary v)
        {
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
            return signed.ToArray();
        }
    }

    /// <summary>
    /// iText 5 的 PdfPKCS7
    /// </summary>
    public class PdfPKCS7
    {
        private readonly Func<bool> _verify;

        internal PdfPKCS7(PdfPkcs7 pkcs7, int page)
        {
            _verify = pkcs7.Verify;
            Page = page;
            SigningCertificate = pkcs7.SigningCertificate;
            SignDate = pkcs7.SignDate;
            TimeStampDate = pkcs7.TimeStampDate;
            Reason = pkcs7.Reason;
            Location = pkcs7.Location;
        }

        internal PdfPKCS7(PdfDictionary v, byte[] signedData, int page, bool cms)
        {
            Page = page;
            byte[] contents = v.GetAsString(PdfName.Contents).GetOriginalBytes();
            PdfString m = v.GetAsString(PdfName.M);
            SignDate = m != null ? PdfDate.Decode(m.ToString()) : DateTime.MinValue;
            TimeStampDate = DateTime.MaxValue;
            Reason = v.GetAsString(PdfName.Reason)?.ToUnicodeString();
            Location = v.GetAsString(PdfName.Location)?.ToUnicodeString();
            if (cms)
            {
                var sd = new CmsSignedData(new CmsProcessableByteArray(signedData), contents);
                SignerInformation si = sd.GetSignerInfos().GetSigners().First();
                SigningCertificate = sd.GetCertificates().EnumerateMatches(si.SignerID).First();
                _verify = () =>
                {
                    try
                    {
                        return si.Verify(SigningCertificate);
                    }
                    catch (CmsException)
                    {
                        return false; // 摘要不符（签名后内容被改）
                    }
                };
                return;
            }
            // SES_Signature ::= SEQUENCE { toSign TBS_Sign, signature BIT STRING }
            var ses = (Asn1Sequence)new Asn1InputStream(contents).ReadObject();
            var tbs = (Asn1Sequence)ses[0];
            byte[] signature = DerBitString.GetInstance(ses[1]).GetBytes();
            // TBS_Sign ::= SEQUENCE { version, eseal SESeal, timeInfo, dataHash, propertyInfo, cert OCTET STRING, signatureAlgorithm }
            // SESeal ::= SEQUENCE { esealInfo SES_SealInfo { header, esID, property, picture { type, data, width, height }, ... }, signInfo }
            var sealInfo = (Asn1Sequence)((Asn1Sequence)tbs[1])[0];
            SigImage = Asn1OctetString.GetInstance(((Asn1Sequence)sealInfo[3])[1]);
            SigningCertificate = new X509CertificateParser().ReadCertificate(Asn1OctetString.GetInstance(tbs[5]).GetOctets());
            _verify = () => VerifySes(tbs, signature, signedData);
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

        public bool Verify() => _verify();

        private bool VerifySes(Asn1Sequence tbsSign, byte[] signature, byte[] signedData)
        {
            bool sm2 = DerObjectIdentifier.GetInstance(tbsSign[6]).Equals(GMObjectIdentifiers.sm2sign_with_sm3);
            byte[] hash = DigestUtilities.CalculateDigest(sm2 ? "SM3" : "SHA-256", signedData);
            // The digest of the ByteRange content must equal the dataHash bit string, so any
            // change to the signed bytes fails here before the signature is checked.
            if (!Arrays.ConstantTimeAreEqual(hash, DerBitString.GetInstance(tbsSign[3]).GetBytes()))
                return false;
            byte[] sig = signature;
            // A raw 64-byte SM2 value is r in the first 32 bytes and s in the last 32, both
            // unsigned, re-encoded as the DER SEQUENCE the SM3withSM2 verifier takes.
            if (sm2 && sig.Length == 64)
                sig = new DerSequence(new DerInteger(new Org.BouncyCastle.Math.BigInteger(1, sig, 0, 32)), new DerInteger(new Org.BouncyCastle.Math.BigInteger(1, sig, 32, 32))).GetEncoded();
            var signer = SignerUtilities.GetSigner(sm2 ? "SM3withSM2" : DerObjectIdentifier.GetInstance(tbsSign[6]).Id);
            signer.Init(false, SigningCertificate.GetPublicKey());
            byte[] tbs = tbsSign.GetDerEncoded();
            signer.BlockUpdate(tbs, 0, tbs.Length);
            return signer.VerifySignature(sig);
        }
    }
}
