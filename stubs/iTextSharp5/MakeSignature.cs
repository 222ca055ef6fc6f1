// 代替 iText 5 的 MakeSignature.SignDetached：RSA/DSA 交给 LGPLv2；LGPLv2 的 PdfPkcs7 只认 RSA/DSA，
// SM2（SM3withSM2）和 ECDSA 的 adbe.pkcs7.detached 签名在这里用 BouncyCastle 的 CMS 生成，签名值由 IExternalSignature 给出。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.util;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;

namespace iTextSharp.text.pdf.security
{
    public static class MakeSignatureV5
    {
        public static void SignDetached(PdfSignatureAppearance sap, IExternalSignature externalSignature, ICollection<X509Certificate> chain,
            ICollection<ICrlClient> crlList, IOcspClient ocspClient, ITsaClient tsaClient, int estimatedSize, CryptoStandard sigtype)
        {
            string enc = externalSignature.GetEncryptionAlgorithm();
            if (enc == "RSA" || enc == "DSA")
            {
                MakeSignature.SignDetached(sap, externalSignature, chain, crlList, ocspClient, tsaClient, estimatedSize, sigtype);
                return;
            }
            // For SM2 and ECDSA, CRLs, OCSP, timestamp and sigtype are ignored and a zero size
            // becomes a flat 8192 bytes, whereas iText 5 adds room for CRL, OCSP and timestamp
            // data.
            if (estimatedSize == 0)
                estimatedSize = 8192;
            sap.SetCrypto(null, chain.ToArray(), null, sap.Filter);
            sap.CryptoDictionary = new PdfSignature(PdfName.AdobePpklite, PdfName.AdbePkcs7Detached)
            {
                Reason = sap.Reason,
                Location = sap.Location,
                Contact = sap.Contact,
                Date = new PdfDate(sap.SignDate)
            };
            var exclusion = new NullValueDictionary<PdfName, int>();
            exclusion[PdfName.Contents] = estimatedSize * 2 + 2;
            sap.PreClose(exclusion);

            var data = new MemoryStream();
            Stream range = sap.RangeStream;
            var buf = new byte[8192];
            for (int n; (n = range.Read(buf, 0, buf.Length)) > 0;)
                data.Write(buf, 0, n);

            // The digest follows from this identifier, SM3 for SM2 and SHA-256 otherwise, while
            // iText 5 takes it from GetHashAlgorithm.
            var alg = new AlgorithmIdentifier(enc == "SM2" ? GMObjectIdentifiers.sm2sign_with_sm3 : X9ObjectIdentifiers.ECDsaWithSha256);
            var gen = new CmsSignedDataGenerator();
            gen.AddSignerInfoGenerator(new SignerInfoGeneratorBuilder().Build(new ExternalSignatureFactory(externalSignature, alg), chain.First()));
            gen.AddCertificates(CollectionUtilities.CreateStore(chain.ToList()));
            byte[] pkcs7 = gen.Generate(new CmsProcessableByteArray(data.ToArray()), false).GetEncoded();
            if (pkcs7.Length > estimatedSize)
                throw new IOException("Not enough space");
            var contents = new byte[estimatedSize];
            Array.Copy(pkcs7, contents, pkcs7.Length);
            var update = new PdfDictionary();
            update.Put(PdfName.Contents, new PdfString(contents).SetHexWriting(true));
            sap.Close(update);
        }

        /// <summary>
        /// 把 IExternalSignature 接到 BouncyCastle 的 CMS 生成器：收集待签数据，交给 Sign
        /// </summary>
        private class ExternalSignatureFactory : ISignatureFactory
        {
            private readonly IExternalSignature _signature;

            public ExternalSignatureFactory(IExternalSignature signature, AlgorithmIdentifier alg)
            {
                _signature = signature;
                AlgorithmDetails = alg;
            }

            public object AlgorithmDetails { get; }

            public IStreamCalculator<IBlockResult> CreateCalculator() => new Calculator(_signature);

            private class Calculator : IStreamCalculator<IBlockResult>
            {
                private readonly IExternalSignature _signature;
                private readonly MemoryStream _data = new MemoryStream();

                public Calculator(IExternalSignature signature) => _signature = signature;

                public Stream Stream => _data;

                public IBlockResult GetResult() => new SimpleBlockResult(_signature.Sign(_data.ToArray()));
            }
        }
    }
}
