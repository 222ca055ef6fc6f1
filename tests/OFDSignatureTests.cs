// 006：OFDHelper.SignOFD 用 Key 中的印章签 OFD（Key 为 stubs/Prinera 的软件 Key，OFD 签章库为 stubs/OFDSigner 替身）
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using iTextSharp.Prinera.Key;
using iTextSharp.Prinera.SES.V1;
using OFDSignature;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Security;
using Xunit;

namespace Security.Tests
{
    public class OFDSignatureTests
    {
        /// <summary>
        /// Builds a minimal OFD package in a new temp file: OFD.xml points to Doc_0/Document.xml,
        /// which lists one empty page with ID 7, the ID the signing test later expects as PageRef.
        /// </summary>
        private static string MakeOfd()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ofd");
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                // Each writer is disposed inside Put, so its entry is closed before the next one
                // is created, as a ZipArchive in Create mode allows only one open entry at a time.
                void Put(string name, string xml) { using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(xml); }
                Put("OFD.xml", "<ofd:OFD xmlns:ofd=\"http://www.ofdspec.org/2016\" Version=\"1.0\"><ofd:DocBody><ofd:DocInfo><ofd:DocID>1</ofd:DocID></ofd:DocInfo><ofd:DocRoot>Doc_0/Document.xml</ofd:DocRoot></ofd:DocBody></ofd:OFD>");
                Put("Doc_0/Document.xml", "<ofd:Document xmlns:ofd=\"http://www.ofdspec.org/2016\"><ofd:CommonData><ofd:MaxUnitID>2</ofd:MaxUnitID><ofd:PageArea><ofd:PhysicalBox>0 0 210 297</ofd:PhysicalBox></ofd:PageArea></ofd:CommonData><ofd:Pages><ofd:Page ID=\"7\" BaseLoc=\"Pages/Page_0/Content.xml\"/></ofd:Pages></ofd:Document>");
                Put("Doc_0/Pages/Page_0/Content.xml", "<ofd:Page xmlns:ofd=\"http://www.ofdspec.org/2016\"><ofd:Content/></ofd:Page>");
            }
            return path;
        }

        /// <summary>
        /// Key 中写入一枚印章（SignetImage），证书为 Key 的证书
        /// </summary>
        private static void PutSealIntoKey()
        {
            // Reads the Key's certificate with PIN 000000; the same DER bytes go into the seal's
            // CertList and SignInfo.Cert.
            byte[] cert = GMKeyBuiness.GetUKeyCertificate("000000").Certificate.GetEncoded();
            var seal = new SESeal
            {
                ESealInfo = new SES_SealInfo
                {
                    Header = new SES_Header { Version = new DerInteger(1), Vid = new DerIA5String("test") },
                    ESID = new DerIA5String("OFD-TEST"),
                    Property = new SES_ESPropertyInfo { Type = new DerInteger(1), Name = new DerUtf8String("测试章"), CertList = new DerSequence(new DerOctetString(cert)), CreateDate = new DerUtcTime(DateTime.UtcNow), ValidStart = new DerUtcTime(DateTime.UtcNow), ValidEnd = new DerUtcTime(DateTime.UtcNow.AddYears(1)) },
                    Pictrue = new SES_ESPictrueInfo { Type = new DerIA5String("png"), Data = new DerOctetString(new byte[] { 1, 2, 3 }), Width = new DerInteger(400), Height = new DerInteger(400) }
                },
                SignInfo = new SES_SignInfo { Cert = new DerOctetString(cert), SignatureAlgorithm = GMObjectIdentifiers.sm2sign_with_sm3, SignData = new DerBitString(new byte[64]) }
            };
            // GenSeal stores the DER-encoded seal under the name SignetImage and must return Code
            // 0; both tests call this first, so each starts with the seal in the Key.
            Assert.Equal(0, GMKeyBuiness.GenSeal("000000", seal.GetDerEncoded(), "SignetImage").Code);
        }

        [Fact]
        public void SignOFDWritesSourceEntriesPlusSignedStamps()
        {
            PutSealIntoKey();
            // The Guid in the source name keeps runs apart, and the target name is derived from
            // it.
            string source = MakeOfd(), target = source + ".signed.ofd";

            Assert.True(OFDHelper.SignOFD(source, target, "000000"));

            using (var src = ZipFile.OpenRead(source))
            using (var zip = ZipFile.OpenRead(target))
            {
                var names = zip.Entries.Select(e => e.FullName).ToList();
                // No entry of the source package may be missing from the signed one.
                Assert.All(src.Entries, e => Assert.Contains(e.FullName, names));
                string read(string n) { using (var r = new StreamReader(zip.GetEntry(n).Open())) return r.ReadToEnd(); }
                string sig = read("Doc_0/Signs/Sign_0/Signature.xml");
                // The two Boundary strings expect two 40×40 stamps on page ID 7, one at 100,100
                // and one at 0,0.
                Assert.Contains("PageRef=\"7\" Boundary=\"100 100 40 40\"", sig);
                Assert.Contains("PageRef=\"7\" Boundary=\"0 0 40 40\"", sig);
                // OFD.xml must now reference the signatures list.
                Assert.Contains("Doc_0/Signs/Signatures.xml", read("OFD.xml"));

                var m = new MemoryStream();
                using (var s = zip.GetEntry("Doc_0/Signs/Sign_0/SignedValue.dat").Open()) s.CopyTo(m);
                // SignedValue.dat must be an SM3withSM2 signature over the exact UTF-8 bytes of
                // Signature.xml under the Key certificate's public key, so any change to that XML
                // after signing makes this fail.
                byte[] signed = Encoding.UTF8.GetBytes(sig);
                var verifier = SignerUtilities.GetSigner(GMObjectIdentifiers.sm2sign_with_sm3);
                verifier.Init(false, GMKeyBuiness.GetUKeyCertificate("000000").Certificate.GetPublicKey());
                verifier.BlockUpdate(signed, 0, signed.Length);
                Assert.True(verifier.VerifySignature(m.ToArray()));
            }
        }

        [Fact]
        public void SignOFDWithWrongPinFailsWithTheKeysError()
        {
            PutSealIntoKey();
            string source = MakeOfd(), target = source + ".signed.ofd";

            // A wrong PIN must throw with the same message the Key gives for that PIN through
            // VerifyPassword, and no target file may be left behind.
            Exception e = Assert.ThrowsAny<Exception>(() => OFDHelper.SignOFD(source, target, "999999"));
            Assert.Equal(HTKeyBuiness.VerifyPassword("999999").Msg, e.Message);
            Assert.False(File.Exists(target));
        }
    }
}
