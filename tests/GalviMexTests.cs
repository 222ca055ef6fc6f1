/*
 * Exercises the 001 signing SDK AYYESignSDKAPIV1 from start to finish: seal building, signing
 * through a callback, signing with a software Key, and verifying. A static constructor makes one
 * SM2 key pair and a self-signed SM3withSM2 certificate. Every test shares them, so signatures
 * made through the Sign callback verify against CertB64. Each test builds a fresh three-page PDF
 * and a PNG seal, signs with a category string, and reads the result back through VerifyPDF.
 * VerifyPDF takes a path, so the bytes are first written to GUID-named files under a temp folder
 * that is never emptied. The Key tests point a process-wide environment variable at a folder
 * inside that temp folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GalviMex;
using iTextSharp.Prinera.Common;
using iTextSharp.Prinera.Key;
using iTextSharp.Prinera.SES.V1;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// 001 签章 SDK（AYYESignSDKAPIV1）：印章信息、回调签署与 Key 签署、验证、Key 证书
    /// </summary>
    public class GalviMexTests
    {
        /// <summary>
        /// Made once per test run, so the key, the certificate and every signature differ from run
        /// to run. Parallel tests and the threads in the two-instance test all read the same pair.
        /// </summary>
        private static readonly AsymmetricCipherKeyPair Key;
        private static readonly string CertB64;
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "GalviMexTests");

        static GalviMexTests()
        {
            var g = new ECKeyPairGenerator();
            g.Init(new ECKeyGenerationParameters(new ECDomainParameters(GMNamedCurves.GetByName("SM2P256V1")), new SecureRandom()));
            Key = g.GenerateKeyPair();
            var cg = new X509V3CertificateGenerator();
            // Issuer and subject are the same name and the certificate is signed with its own
            // private key, so it is self-signed. NotBefore one day back keeps it valid at once,
            // whatever the time of day.
            cg.SetSerialNumber(BigInteger.One);
            cg.SetIssuerDN(new X509Name("CN=测试单位,O=Test"));
            cg.SetSubjectDN(new X509Name("CN=测试单位,O=Test"));
            cg.SetNotBefore(DateTime.Now.AddDays(-1));
            cg.SetNotAfter(DateTime.Now.AddYears(1));
            cg.SetPublicKey(Key.Public);
            CertB64 = Convert.ToBase64String(cg.Generate(new Asn1SignatureFactory("SM3WITHSM2", Key.Private)).GetEncoded());
            // GUID file names below keep tests that run at the same time from overwriting each
            // other's files.
            Directory.CreateDirectory(Dir);
        }

        // 回调：SM3withSM2 签名（像 002 的 SignCallBackEvent 交给 Key 或服务端那样）
        private static byte[] Sign(byte[] data)
        {
            // Signs with the test private key, so VerifyPDF and the manual check in
            // SealInfo_IsSignedThroughCallback can verify the result with Key.Public or CertB64.
            ISigner s = SignerUtilities.GetSigner("SM3withSM2");
            s.Init(true, Key.Private);
            s.BlockUpdate(data, 0, data.Length);
            return s.GenerateSignature();
        }

        private static byte[] SealPng()
        {
            using (var bmp = new Bitmap(120, 120))
            {
                // Fixes the PNG's resolution, so the image has a stated physical size as well as
                // 120 by 120 pixels.
                bmp.SetResolution(96, 96);
                using (var gr = Graphics.FromImage(bmp))
                {
                    gr.Clear(Color.White);
                    // A red ring with a 6-pixel pen inside a 5-pixel margin. The image only has to
                    // be a valid PNG with visible content.
                    gr.DrawEllipse(new Pen(Color.Red, 6), 5, 5, 110, 110);
                }
                var ms = new MemoryStream();
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        // 三页 A4，第 2 页有关键字 SEALHERE
        private static byte[] MakePdf()
        {
            var doc = new Document(PageSize.A4);
            var ms = new MemoryStream();
            // The writer fills ms. ToArray below still works even if Close on the document also
            // closes the MemoryStream.
            PdfWriter.GetInstance(doc, ms);
            doc.Open();
            for (int i = 1; i <= 3; i++)
            {
                // NewPage only before pages 2 and 3 gives exactly three pages, and only page 2
                // contains SEALHERE. The keyword tests depend on this.
                if (i > 1) doc.NewPage();
                doc.Add(new Paragraph("Page " + i + (i == 2 ? " contract party SEALHERE end" : "")));
            }
            doc.Close();
            return ms.ToArray();
        }

        private static byte[] SignByCallback(string category, int[] pages, int pageIndex, string keyword, out SignPDFResult spr)
        {
            // Always uses a fresh PDF and seal, CertB64 and the shared Sign callback. The signed
            // bytes come back through target and the status through spr.
            spr = new AYYESignSDKAPIV1().SignPDF(MakePdf(), SealPng(), category, 100, 100, pages, pageIndex, 1, 3, out byte[] target, keyword, CertB64, Sign);
            return target;
        }

        private static VerifyPDFResult Verify(byte[] pdf)
        {
            // VerifyPDF only takes a path, so the bytes are first written to a file with a unique
            // name.
            string path = Path.Combine(Dir, Guid.NewGuid() + ".pdf");
            File.WriteAllBytes(path, pdf);
            return new AYYESignSDKAPIV1().VerifyPDF(path);
        }

        private static void AssertSigned(byte[] pdf, params int[] pages)
        {
            VerifyPDFResult r = Verify(pdf);
            Assert.True(r.IsVerify, r.Msg);
            // Order and count must match exactly: a page list of 1,3 must give signatures on pages
            // [1, 3], not [3, 1] or [1, 1, 3].
            Assert.Equal(pages, r.PDFSignetInfos.ConvertAll(i => i.SignPage).ToArray());
            Assert.All(r.PDFSignetInfos, i => Assert.True(i.isVerify));
            // The signer's subject must come from CertB64, whose CN is 测试单位, so a signature made
            // with some other certificate fails here.
            Assert.All(r.PDFSignetInfos, i => Assert.Contains("测试单位", i.SubjectDN));
        }

        [Fact]
        public void SealInfo_IsSignedThroughCallback()
        {
            SESeal seal = new AYYESignSDKAPIV1().GetSealInfo(Convert.ToBase64String(SealPng()), "3", "3", CertB64, "测试章", DateTime.Now.ToString(),
                DateTime.Now.ToString(), DateTime.Now.AddYears(1).ToString(), "1200000000009", CertB64, Sign);
            // Re-parsing the DER checks that the seal survives encoding. The asserts then read
            // from the parsed copy, not from the object the SDK returned.
            SESeal back = SESeal.GetInstance(seal.GetDerEncoded());
            Assert.Equal("1200000000009", back.ESealInfo.ESID.GetString());
            // The width argument "3" is expected to come out as 30 in the picture data. The next
            // test expects height "4" to come out as 40.
            Assert.Equal(30, back.ESealInfo.Pictrue.Width.Value.IntValue);
            // 印章签名：对 (印章信息, 制章人证书, 算法) 的 SM3withSM2 签名
            var tbs = new DerSequence(back.ESealInfo, new DerOctetString(Convert.FromBase64String(CertB64)), GMObjectIdentifiers.sm2sign_with_sm3).GetEncoded();
            ISigner v = SignerUtilities.GetSigner("SM3withSM2");
            v.Init(false, Key.Public);
            v.BlockUpdate(tbs, 0, tbs.Length);
            Assert.True(v.VerifySignature(back.SignInfo.SignData.GetBytes()));
        }

        [Fact]
        public void SealInfoWithNoSign_RoundTrips()
        {
            byte[] der = new AYYESignSDKAPIV1().GetSealInfoWithNoSign(Convert.ToBase64String(SealPng()), "4", "4", CertB64, "合同章", "2024-01-01", "2029-12-31");
            SES_SealInfo info = SES_SealInfo.GetInstance(der);
            Assert.Equal("合同章", info.Property.Name.GetString());
            Assert.Equal(40, info.Pictrue.Height.Value.IntValue);
        }

        [Fact]
        public void SignSinglePage_Verifies()
        {
            // Category "0" with pageIndex 2 is expected to put exactly one signature on page 2.
            byte[] pdf = SignByCallback("0", null, 2, null, out SignPDFResult spr);
            Assert.True(spr.Result, spr.Message);
            AssertSigned(pdf, 2);
        }

        [Fact]
        public void SignPageList_Verifies()
        {
            // Category "1" with the page list {1, 3} is expected to give one signature on each
            // listed page, in list order.
            byte[] pdf = SignByCallback("1", new[] { 1, 3 }, 1, null, out SignPDFResult spr);
            Assert.True(spr.Result, spr.Message);
            AssertSigned(pdf, 1, 3);
        }

        [Fact]
        public void SignRange_Verifies()
        {
            var api = new AYYESignSDKAPIV1();
            SESeal seal = api.GetSealInfo(Convert.ToBase64String(SealPng()), "3", "3", CertB64, "测试章", DateTime.Now.ToString(),
                DateTime.Now.ToString(), DateTime.Now.AddYears(1).ToString(), "1200000000009", CertB64, Sign);
            var outMem = new MemoryTributary();
            // Calls Sign directly with the SESeal object and MemoryTributary streams. The signed
            // PDF comes back in outMem through ref, and pages {2, 3} are expected.
            SignPDFResult spr = api.Sign(seal, 5, 1, null, new[] { 2, 3 }, 100, 100, 1, false, "", new MemoryTributary(MakePdf()), Sign, ref outMem);
            Assert.True(spr.Result, spr.Message);
            AssertSigned(outMem.ToArray(), 2, 3);
        }

        [Fact]
        public void SignRiding_Verifies()
        {
            // For category "2" only validity and at least one signature are checked. The pages are
            // not.
            byte[] pdf = SignByCallback("2", null, 1, null, out SignPDFResult spr);
            Assert.True(spr.Result, spr.Message);
            VerifyPDFResult r = Verify(pdf);
            Assert.True(r.IsVerify);
            Assert.NotEmpty(r.PDFSignetInfos);
        }

        [Fact]
        public void SignKeyword_PlacesSealOnKeywordPage()
        {
            // pageIndex 0 with the keyword: the keyword appears only on page 2, so the seal must
            // land there.
            byte[] pdf = SignByCallback("4", null, 0, "SEALHERE", out SignPDFResult spr);
            Assert.True(spr.Result, spr.Message);
            AssertSigned(pdf, 2);

            // 按文件签：关键字限定在第 2 页
            string source = Path.Combine(Dir, Guid.NewGuid() + ".pdf"), png = source + ".png", target = source + ".signed.pdf";
            File.WriteAllBytes(source, MakePdf());
            File.WriteAllBytes(png, SealPng());
            // The path-based overload writes the signed PDF to target and reports its message
            // through msg, which is used as the failure text.
            spr = new AYYESignSDKAPIV1().SignPDF(source, png, "", "4", 100, 100, null, 2, 3, target, "SEALHERE", CertB64, Sign, out string msg);
            Assert.True(spr.Result, msg);
            AssertSigned(File.ReadAllBytes(target), 2);
        }

        [Fact]
        public void SignByCallback_TwoInstancesAtOnce_EachSignsThroughItsOwnHandler()
        {
            // 两个实例同时签署：每次签名都须经本实例的回调，不得落到另一签署的回调
            int foreign = 0;
            // Each thread signs ten times. The callback counts any call made on a thread other
            // than the one that created its SDK instance.
            var threads = new System.Threading.Thread[2];
            for (int t = 0; t < threads.Length; t++)
            {
                threads[t] = new System.Threading.Thread(() =>
                {
                    var own = System.Threading.Thread.CurrentThread;
                    for (int i = 0; i < 10; i++)
                        new AYYESignSDKAPIV1().SignPDF(MakePdf(), SealPng(), "0", 100, 100, null, 1, 1, 3, out byte[] target, null, CertB64, data =>
                        {
                            // Interlocked because both threads can increment foreign at the same
                            // time. A plain ++ could lose counts and hide a mismatch.
                            if (System.Threading.Thread.CurrentThread != own) System.Threading.Interlocked.Increment(ref foreign);
                            return Sign(data);
                        });
                });
                threads[t].Start();
            }
            // Join waits for all twenty signings, so foreign is final before the assert.
            foreach (var thread in threads) thread.Join();
            Assert.Equal(0, foreign);
        }

        [Fact]
        public void SignKeyword_NotFound_Fails()
        {
            // A missing keyword should give a result with Result false, not an exception and not
            // null.
            SignByCallback("4", null, 0, "NOWHERE", out SignPDFResult spr);
            Assert.NotNull(spr);
            Assert.False(spr.Result);
        }

        [Fact]
        public void Verify_ChangedAfterSigning_IsInvalid()
        {
            byte[] pdf = SignByCallback("0", null, 1, null, out SignPDFResult spr);
            pdf[11] ^= 1; // 文件头注释行中的一个字节：文件仍可读，签名覆盖的内容已变
            Assert.False(Verify(pdf).IsVerify);
        }

        [Fact]
        public void VerifyById_ReturnsThatSignature()
        {
            byte[] pdf = SignByCallback("0", null, 1, null, out SignPDFResult spr);
            VerifyPDFResult all = Verify(pdf);
            string path = Path.Combine(Dir, Guid.NewGuid() + ".pdf");
            File.WriteAllBytes(path, pdf);
            // Passing a SignetID taken from the full verification should limit the result to
            // exactly that one signature.
            VerifyPDFResult one = new AYYESignSDKAPIV1().VerifyPDF(path, all.PDFSignetInfos[0].SignetID);
            Assert.True(one.IsVerify);
            // Assert.Single both checks that there is exactly one entry and returns it for the ID
            // comparison.
            Assert.Equal(all.PDFSignetInfos[0].SignetID, Assert.Single(one.PDFSignetInfos).SignetID);
        }
        // 软件 Key（代替 USB Key）放在测试目录；PIN 为 Key 首次使用时的 "000000"
        private static SESeal KeySeal(AYYESignSDKAPIV1 api, out string cert)
        {
            // The environment variable is process-wide, so every KeySeal call, and any test
            // running alongside, uses the same Key folder. The Key persists there between runs.
            Environment.SetEnvironmentVariable("PRINERA_SOFTKEY_DIR", Path.Combine(Dir, "key"));
            cert = api.GetUKeyCertificate(UKeyType.GM3000, "000000");
            // The seal's signature comes from GMKeyBuiness.SignECCData with the PIN, so the seal
            // is signed by the Key, not by the test key pair.
            return api.GetSealInfo(Convert.ToBase64String(SealPng()), "3", "3", cert, "Key章", DateTime.Now.ToString(), DateTime.Now.ToString(),
                DateTime.Now.AddYears(1).ToString(), "1200000000010", cert, data => GMKeyBuiness.SignECCData("000000", data).SignedData);
        }

        [Fact]
        public void KeyCertificate_IsTheKeysCertificate()
        {
            KeySeal(new AYYESignSDKAPIV1(), out string cert);
            // The certificate returned for the Key must be byte-for-byte the cert.der stored in
            // the Key folder.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Dir, "key", "cert.der")), Convert.FromBase64String(cert));
        }

        [Fact]
        public void SignByKey_Verifies()
        {
            var api = new AYYESignSDKAPIV1();
            SESeal seal = KeySeal(api, out string cert);
            // Takes the seal as DER bytes, the Key type as the string "GM3000" and the PIN, and
            // reports success as a bool. The pages {1, 2} are checked below.
            Assert.True(api.SignPDFByKey(seal.GetDerEncoded(), MakePdf(), "1", 100, 100, new[] { 1, 2 }, 1, 1, 3, out byte[] target, null, "GM3000", "000000"));
            VerifyPDFResult r = Verify(target);
            Assert.True(r.IsVerify);
            // The CN comes from the Key's own certificate, so each signature's subject must name
            // the Key and not the test certificate.
            string cn = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(cert)).SubjectDN.GetValueList(X509Name.CN)[0].ToString();
            Assert.All(r.PDFSignetInfos, i => Assert.Contains(cn, i.SubjectDN));
            Assert.Equal(new[] { 1, 2 }, r.PDFSignetInfos.ConvertAll(i => i.SignPage).ToArray());
        }

        [Fact]
        public void SignByKey_WrongPin_Stops()
        {
            var api = new AYYESignSDKAPIV1();
            SESeal seal = KeySeal(api, out string cert);
            // Passes the SESeal object instead of bytes. With the wrong PIN "123456" the call must
            // return false and leave target null.
            Assert.False(api.SignPDFByKey(seal, MakePdf(), "0", 100, 100, null, 1, 1, 3, out byte[] target, null, "GM3000", "123456"));
            Assert.Null(target);
        }
    }
}
