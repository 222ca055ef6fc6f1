// 007 JalnoTra.Common 的作业测试。外部服务走服务替身（127.0.0.1:18080，见 tests/App.config），
// UKey 走软件 SKF 替身（stubs/SkfKey/build.sh 构建的 libskfkey.so，钥匙文件夹由 SKF_KEY_DIR 指定）。
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using JalnoTra.Common;
using JalnoTra.Common.Blockchain;
using JalnoTra.Common.CA;
using JalnoTra.Common.CMB;
using JalnoTra.Common.EmailHelper;
using JalnoTra.Common.Extension;
using JalnoTra.Common.Helper;
using JalnoTra.Common.Ukey;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using Xunit;

namespace Security.Tests
{
    public class JalnoTraCommonTests
    {
        private const string Stand = "http://127.0.0.1:18080";

        /// <summary>
        /// Creates a new, empty folder under the system temp path for each call; the prefix and a
        /// fresh GUID keep runs and tests from sharing files, and nothing here deletes it.
        /// </summary>
        private static string TempDir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "jtc-" + name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Decodes the one barcode in a bitmap with ZXing's slower, more thorough search. Returns
        /// null instead of throwing when nothing is found, so the Assert.Equal that follows fails
        /// with a readable value.
        /// </summary>
        private static string ReadBarcode(Bitmap bmp)
        {
            var reader = new ZXing.BarcodeReader();
            reader.Options.TryHarder = true;
            return reader.Decode(bmp)?.Text;
        }

        // ---------- HTTP ----------
        [Fact]
        public void HttpUtil_PostJsonAndGet_ReachTheServer()
        {
            // A throwaway in-process HTTP server that echoes each request as "method|content
            // type|header k|body". The test can then see exactly what HTTPUtil sent.
            var listener = new HttpListener();
            // Random port from 18600 to 18899, so that parallel or repeated runs are less likely
            // to collide on a port still held by an earlier listener.
            int port = 18600 + new Random().Next(300);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var server = new Thread(() =>
            {
                // Serves exactly two requests, one POST and one GET, then the thread ends. A third
                // request from HTTPUtil would get no answer.
                for (int i = 0; i < 2; i++)
                {
                    var ctx = listener.GetContext();
                    // Reads the body before writing the answer. For the GET the body is empty, so
                    // the echo ends in "|".
                    string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    byte[] answer = Encoding.UTF8.GetBytes(ctx.Request.HttpMethod + "|" + ctx.Request.ContentType + "|" + ctx.Request.Headers["k"] + "|" + body);
                    ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                    ctx.Response.Close();
                }
            });
            server.Start();
            try
            {
                string url = "http://127.0.0.1:" + port + "/x";
                // Checks that PostJSON sets the JSON content type, passes the extra header and
                // sends the Chinese text as UTF-8. The echo is decoded as UTF-8, so any other
                // encoding would not round-trip "中".
                Assert.Equal("POST|application/json|v|{\"a\":\"中\"}", HTTPUtil.PostJSON(url, "{\"a\":\"中\"}", new Dictionary<string, string> { { "k", "v" } }));
                // A plain GET has no content type, no "k" header and no body, so all three echo
                // fields are empty.
                Assert.Equal("GET|||", HTTPUtil.Get(url));
            }
            finally
            {
                // Waits at most 5 s for the server thread, then stops the listener even if a
                // request never arrived. A blocked GetContext therefore cannot hang the test run.
                server.Join(5000);
                listener.Stop();
            }
        }

        [Fact]
        public void HttpUtil_OpenReadWithHttps_ReportsFailureAsText()
        {
            // Port 1 on loopback has no listener, so the request fails. OpenReadWithHttps is
            // expected to return the error as a prefixed string rather than throw.
            string r = HTTPUtil.OpenReadWithHttps("http://127.0.0.1:1/none", "a=1");
            Assert.StartsWith("[HttpsRequest.OpenReadWithHttps请求异常]", r);
        }

        // ---------- RSA 与证书 ----------
        [Fact]
        public void RsaUtil_SignVerifyAndEncryptDecrypt()
        {
            var key = RSAUtil.GetKey();
            // Signs with the private key and verifies with the public key. Changing amount=1 to
            // amount=2 must make verification fail.
            string sign = RSAUtil.SHA256WithRSA("amount=1&order=A1", key.PrivateKey);
            Assert.True(RSAUtil.VerifySign("amount=1&order=A1", sign, key.PublicKey));
            Assert.False(RSAUtil.VerifySign("amount=2&order=A1", sign, key.PublicKey));

            var util = new RSAUtil();
            // Encrypts with the public key and decrypts with the private key. Using the same key
            // pair brings the Chinese text back unchanged.
            string cipher = util.EncryptByPublicKey("印章数据", key.PublicKey);
            Assert.Equal("印章数据", util.DecryptByPrivateKey(cipher, key.PrivateKey));
        }

        [Fact]
        public void CertUtil_Getcerts_ReturnsTheFirstCertificate()
        {
            var pair = JalnoTra.Common.CA.Utils.CertUtil.GetRsaKeyPair(1024);
            var cert = SelfSigned(pair, "CN=cert-util");
            // With a single DER certificate as input, Getcerts must hand back the same certificate
            // re-encoded as base64, byte for byte.
            string b64 = JalnoTra.Common.CA.Utils.CertUtil.Getcerts(Convert.ToBase64String(cert.GetEncoded()));
            Assert.Equal(Convert.ToBase64String(cert.GetEncoded()), b64);
        }

        /// <summary>
        /// Builds a certificate whose issuer and subject are the same DN, signed with SHA256withRSA
        /// by its own key. Other tests use it as a seal or operator certificate.
        /// </summary>
        private static Org.BouncyCastle.X509.X509Certificate SelfSigned(Org.BouncyCastle.Crypto.AsymmetricCipherKeyPair pair, string dn)
        {
            var gen = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            var name = new Org.BouncyCastle.Asn1.X509.X509Name(dn);
            // Uses the clock ticks as the serial number, so two certificates made in the same run
            // get different serials. The GenSignet test compares serials for this reason.
            gen.SetSerialNumber(BigInteger.ValueOf(DateTime.Now.Ticks));
            gen.SetIssuerDN(name);
            gen.SetSubjectDN(name);
            // NotBefore is one day in the past, so the certificate is already valid when it is
            // used immediately.
            gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gen.SetNotAfter(DateTime.UtcNow.AddYears(1));
            gen.SetPublicKey(pair.Public);
            return gen.Generate(new Org.BouncyCastle.Crypto.Operators.Asn1SignatureFactory("SHA256WITHRSA", pair.Private));
        }

        // ---------- 招行支付（服务替身答“未支付”） ----------
        [Fact]
        public void CmbQueryOrder_AnswersUnpaid()
        {
            var key = RSAUtil.GetKey();
            // Signs the query with a fresh RSA key. The service on Stand answers with a fixed
            // trade state whatever the order.
            string resp = CMBUtil.QueryOrder("mer-1", "ORDER-1", "user-1", key.PrivateKey, "cmb-test-appid", "cmb-test-secret");
            var json = JObject.Parse(resp);
            Assert.Equal("SUCCESS", (string)json["respCode"]);
            // biz_content is itself a JSON string inside the answer, so it is parsed a second time
            // to reach tradeState.
            Assert.Equal("P", (string)JObject.Parse((string)json["biz_content"])["tradeState"]);
        }

        // ---------- 微信小程序消息 ----------
        [Fact]
        public void WeChatUniformSend_DeliversTheMessage()
        {
            // A unique openid lets the check find this run's message among everything the service
            // has recorded.
            string openid = "openid-" + Guid.NewGuid().ToString("N");
            JalnoTra.Common.WeiXin.UniformSend.Send(openid, "form-1", "tpl-1", "pages/x");
            // The service on Stand lists every message it received. The test looks for its own
            // openid and the page path in that list.
            string list = HTTPUtil.Get(Stand + "/wechat/messages");
            Assert.Contains(openid, list);
            Assert.Contains("\"page\":\"pages/x\"", list);
        }

        // ---------- 邮件 ----------
        [Fact]
        public void EmailSendMail_ReachesTheSmtpServer()
        {
            // A unique subject identifies this run's mail in the list the SMTP side exposes at
            // /smtp/messages.
            string subject = "seal-" + Guid.NewGuid().ToString("N");
            var to = new System.Net.Mail.MailAddressCollection { new System.Net.Mail.MailAddress("to@mail.example") };
            new Email().SendMail(new System.Net.Mail.MailAddress("from@mail.example"), to, null, null, subject, "正文", null, false);
            string list = HTTPUtil.Get(Stand + "/smtp/messages");
            Assert.Contains(subject, list);
            Assert.Contains("to@mail.example", list);
        }

        [Fact]
        public void EmailSendMail_WithoutRecipients_Throws()
        {
            // Assert.Throws needs the exact type, so SendMail must throw a plain Exception, not a
            // subclass, when the To collection is empty.
            var ex = Assert.Throws<Exception>(() => new Email().SendMail(new System.Net.Mail.MailAddress("from@mail.example"),
                new System.Net.Mail.MailAddressCollection(), null, null, "s", "b", null, false));
            Assert.Equal("Email addresses for the To field is empty", ex.Message);
        }

        // ---------- 二维码 ----------
        [Fact]
        public void ToolsQRcode_DecodesBack()
        {
            // Width and height are passed as strings. The PNG comes back as base64 and is decoded
            // again to check the payload, including the non-ASCII part of the URL.
            string b64 = Tools.QRcode("https://seal.example/verify?id=印章001", "240", "240");
            using (var bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(b64))))
                Assert.Equal("https://seal.example/verify?id=印章001", ReadBarcode(bmp));
        }

        [Fact]
        public void ToolsCreateQRCode_PastesADecodableCodeOnTheLogo()
        {
            // Writes a plain white 500×500 PNG as the logo. On it the generated code is the only
            // dark content, so the decoder has nothing else to confuse it.
            string dir = TempDir("qr");
            string logo = Path.Combine(dir, "logo.png");
            using (var bmp = new Bitmap(500, 500))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.White);
                bmp.Save(logo, ImageFormat.Png);
            }
            // The output folder is passed with a trailing separator, and the return value is only
            // a file name inside that folder. The result keeps the logo's 500-pixel width and must
            // still decode to the text.
            string name = Tools.CreateQRCode("SEAL-0001", "SEAL", logo, dir + Path.DirectorySeparatorChar, 6);
            using (var bmp = new Bitmap(Path.Combine(dir, name)))
            {
                Assert.Equal(500, bmp.Width);
                Assert.Equal("SEAL-0001", ReadBarcode(bmp));
            }
        }

        [Fact]
        public void ToolsGetMapPath_OutsideAWebRequest_MapsUnderTheProgramFolder()
        {
            // Clearing HttpContext.Current forces GetMapPath onto its non-web branch. There a
            // leading-slash path resolves under the program's base directory.
            HttpContext.Current = null;
            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "a.png"), Tools.GetMapPath("/a.png"));
        }

        // ---------- 印章图片 ----------
        private static string SealImage(string dir)
        {
            // A 200×100 white image with a red 60×50 rectangle whose top-left corner is at
            // (40,20). The cut, rotate, transparency and ink-box tests all rely on these numbers.
            string file = Path.Combine(dir, "seal.png");
            using (var bmp = new Bitmap(200, 100))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Red, 40, 20, 60, 50);
                }
                bmp.Save(file, ImageFormat.Png);
            }
            return file;
        }

        [Fact]
        public void BitmapHelper_CutsRotatesAndMakesWhiteTransparent()
        {
            string dir = TempDir("seal");
            string file = SealImage(dir);
            var helper = new JalnoTra.Common.BitmapHelper.BitmapHelper();

            int w = 0, h = 0;
            // Cutting the 200×100 image into 4 pieces gives w = 200/4 = 50 and the full height h =
            // 100. In other words, the pieces are vertical strips across the width.
            Assert.True(helper.CutPictrueToStream(file, 4, true, dir, ref w, ref h));
            Assert.Equal(50, w);
            Assert.Equal(100, h);
            // Expects one file per strip, named Cut_H0 to Cut_H3 with a ".Png" extension, joined
            // to the folder with a backslash.
            for (int j = 0; j < 4; j++)
                Assert.True(File.Exists(dir + "\\Cut_H" + j + ".Png"));

            // A 90° turn swaps the sides, from 200×100 to about 100×200. A two-pixel tolerance
            // allows for rounding in the rotation.
            using (var rotated = helper.KiRotate(file, 90, Color.White))
            {
                Assert.InRange(rotated.Width, 99, 102);
                Assert.InRange(rotated.Height, 199, 202);
            }

            using (var bmp = new Bitmap(file))
            {
                // (5,5) is in the white margin and must become fully transparent. (50,30) is
                // inside the red rectangle, which spans x 40 to 100 and y 20 to 70, and must stay
                // opaque red.
                var png = helper.SaveBmpAsPNG(bmp);
                Assert.Equal(0, png.GetPixel(5, 5).A);
                Assert.Equal(Color.Red.ToArgb(), png.GetPixel(50, 30).ToArgb());
            }
        }

        [Fact]
        public void CutImageHelper_FindsTheInkBox()
        {
            string dir = TempDir("ink");
            var cut = new JalnoTra.Common.WaterMark.CutImageHelper();
            using (var bmp = new Bitmap(SealImage(dir)))
            {
                // Binarizes at threshold 128. The white background and the red rectangle then fall
                // on opposite sides of the threshold.
                var bin = cut.BinaryZaTion(bmp, "128");
                var x = cut.CutX(bin);
                var y = cut.CutY(bin);
                // The edge lists from CutX and CutY must include the rectangle's left edge at x =
                // 40 and top edge at y = 20.
                Assert.Contains(40, x.Values);
                Assert.Contains(20, y.Values);
            }
        }

        // ---------- Office 转 PDF（替身） ----------
        [Fact]
        public void OfficeToPdf_ProducesPdfThroughTheStandIns()
        {
            var helper = new OfficeToPdfHelper();
            // The bytes are not a real spreadsheet. The test only checks that the base64 answer
            // decodes to something that starts with the PDF header.
            string pdf = helper.ExcelToPdf(Convert.ToBase64String(Encoding.ASCII.GetBytes("PK-sheet")));
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(Convert.FromBase64String(pdf)));
            // Input that is not valid base64 makes WordToPdf return null instead of throwing.
            Assert.Null(helper.WordToPdf("not base64!"));

            string dir = TempDir("office");
            string docx = Path.Combine(dir, "a.docx"), outPdf = Path.Combine(dir, "a.pdf");
            File.WriteAllText(docx, "docx");
            // The file-based variant returns true and writes outPdf. For a missing input file it
            // returns false.
            Assert.True(helper.WordToPDF(docx, outPdf));
            Assert.StartsWith("%PDF", File.ReadAllText(outPdf));
            Assert.False(helper.WordToPDF(Path.Combine(dir, "missing.docx"), Path.Combine(dir, "b.pdf")));
            // WordToPdfFile returns the output path on success and null when the output folder
            // does not exist.
            Assert.Equal(outPdf, helper.WordToPdfFile(docx, outPdf));
            Assert.Null(helper.WordToPdfFile(docx, Path.Combine(dir, "missing", "c.pdf")));
        }

        // ---------- UKey（SKF 软件钥匙） ----------
        private static string NewKeyDir()
        {
            // SKF_KEY_DIR is process-wide, so each call points every later key operation at a new,
            // empty key folder. Each key test therefore starts from a fresh key.
            string dir = TempDir("skf");
            Environment.SetEnvironmentVariable("SKF_KEY_DIR", dir);
            return dir;
        }

        [Fact]
        public void UKeyEccSignature_VerifiesWithTheKeysPublicKey()
        {
            // 两种驱动（海泰 SKF_Map、龙脉 SKF_Map_LongMai）都映射到软件钥匙
            NewKeyDir();
            var ht = new HTUKeyUtil();
            // The same checks run once through each driver class, each on its own fresh key
            // folder. Signing reports its result through a ref parameter, which the lambda turns
            // into a return value.
            CheckEccSignatures(ht.GetPublicBlob, (d, pin) => { byte[] sig = null; ht.ECCSignature(pin, d, ref sig); return sig; }, ht.CloseHandler);
            NewKeyDir();
            var lm = new LMUKeyUtil();
            CheckEccSignatures(lm.GetPublicBlob, (d, pin) => { byte[] sig = null; lm.ECCSignature(pin, d, ref sig); return sig; }, lm.CloseHandler);
        }

        private static void CheckEccSignatures(Func<string, byte[]> getPublicBlob, Func<byte[], string, byte[]> sign, Action close)
        {
            // The handle is closed after reading the blob and after every signature. This checks
            // that each operation can open the key again by itself.
            byte[] blob = getPublicBlob("123456");
            close();
            var curve = GMNamedCurvesByName("sm2p256v1");
            // The point's X and Y are read as the 32 bytes at offsets 36 and 100 of the public
            // blob, taken as unsigned big-endian integers.
            var q = curve.Curve.CreatePoint(new BigInteger(1, blob.Skip(36).Take(32).ToArray()), new BigInteger(1, blob.Skip(100).Take(32).ToArray()));
            var pub = new ECPublicKeyParameters(q, new ECDomainParameters(curve));
            // Eight signatures, each over about 170 bytes of data (UTF-8 text plus 150 'x'). One
            // good signature is not enough to pass.
            for (int n = 0; n < 8; n++)
            {
                byte[] data = Encoding.UTF8.GetBytes("待签名的印章数据 " + n + new string('x', 150));
                byte[] sig = sign(data, "123456");
                close();
                var verifier = new SM2Signer();
                // The verifier must use the same 16-byte user ID as the key's signer, or the SM2
                // digest differs and every signature fails.
                verifier.Init(false, new ParametersWithID(pub, Encoding.ASCII.GetBytes("1234567812345678")));
                verifier.BlockUpdate(data, 0, data.Length);
                // The key returns r and s as raw concatenated bytes, 32 bytes each. SM2Signer
                // expects a DER SEQUENCE of two INTEGERs, so the test re-encodes them.
                var der = new Org.BouncyCastle.Asn1.DerSequence(new Org.BouncyCastle.Asn1.DerInteger(new BigInteger(1, sig.Take(32).ToArray())),
                    new Org.BouncyCastle.Asn1.DerInteger(new BigInteger(1, sig.Skip(32).ToArray()))).GetEncoded();
                Assert.True(verifier.VerifySignature(der));
            }
        }

        private static X9ECParameters GMNamedCurvesByName(string name)
        {
            return Org.BouncyCastle.Asn1.GM.GMNamedCurves.GetByName(name);
        }

        [Fact]
        public void HtUKey_WrongPin_IsRefused()
        {
            NewKeyDir();
            var key = new HTUKeyUtil();
            // The first call with the right PIN opens the key normally. The next call is then
            // refused for its PIN alone.
            key.GetPublicBlob("123456");
            key.CloseHandler();
            var ex = Assert.Throws<HTException>(() => key.GetPublicBlob("654321"));
            // The exception message names the failing SKF call followed by its status code in hex.
            Assert.Equal("SKF_VerifyPIN-->0a000024", ex.Message);
        }

        [Fact]
        public void HtUKey_GenSignetThenSignatureSignet_ReadsSealAndCertificateBack()
        {
            NewKeyDir();
            var pair = JalnoTra.Common.CA.Utils.CertUtil.GetRsaKeyPair(1024);
            var cert = SelfSigned(pair, "CN=印章持有单位");
            // 40000 bytes from a fixed seed, so every run writes the same seal data.
            byte[] seal = new byte[40000];
            new Random(7).NextBytes(seal);

            var key = new HTUKeyUtil();
            // Device, application and container are opened in this order before GenSignet. The
            // application step is the one that takes the PIN.
            key.DeviceOperations();
            key.ApplicationOperations("123456");
            key.ContainerOperations();
            key.GenSignet("123456", Convert.ToBase64String(cert.GetEncoded()), "seal", seal, "hid-007");
            // The key ends up holding two files, "seal" and "seal_1". Blank entries in the
            // enumeration are dropped before comparing.
            Assert.Equal(new[] { "seal", "seal_1" }, key.EnumFiles("123456").Where(f => f != "").OrderBy(f => f).ToArray());
            Assert.Equal("SoftSKF", key.GetDevInfo("123456").Label);
            key.CloseHandler();
            // GenSignet also reports the hid to the key order service. The record the service
            // returns for hid-007 must carry the expected state.
            Assert.Contains("\"State\":\"6\"", HTTPUtil.Get(Stand + "/ServiceAsmx/KeyOrderService.aspx?hid=hid-007"));

            byte[] first;
            Org.BouncyCastle.X509.X509Certificate read;
            // Reading "seal" with length 31744 must give exactly the first 31744 bytes that were
            // written, together with a certificate whose serial matches the one stored.
            key.SignatureSignet("123456", "seal", 31744, out first, out read);
            key.CloseHandler();
            Assert.Equal(seal.Take(31744).ToArray(), first);
            Assert.Equal(cert.SerialNumber, read.SerialNumber);
        }

        [Fact]
        public void LmUKey_GenSignetSof_WritesSealAndCertificateThroughTheKeyService()
        {
            var pair = JalnoTra.Common.CA.Utils.CertUtil.GetRsaKeyPair(1024);
            string cert = Convert.ToBase64String(SelfSigned(pair, "CN=SOF").GetEncoded());
            // A random file name keeps reruns against the same key service from finding a file
            // left by an earlier run.
            string file = "sof" + new Random().Next(100000);
            // SOF_Login must return 0 before GenSignet_SOF can write to the device.
            Assert.Equal(0, SOF_Map.SOF_Login("GM3000-STANDIN", "123456"));
            new LMUKeyUtil().GenSignet_SOF("GM3000-STANDIN", "123456", cert, file, new byte[] { 1, 2, 3 }, "hid-sof");
            Assert.Contains(file, SOF_Map.SOF_EnumFiles());
            Assert.Equal(cert, SOF_Map.SOF_ExportUserCert("GM3000-STANDIN", "RSA", 1));
        }

        // ---------- Web 帮助类 ----------
        /// <summary>
        /// Mono 的 System.Web 初始化时把 ConfigurationManager 换成网站配置系统（测试进程里没有网站，读不到 appSettings），
        /// 建好 HttpContext 后换回原配置系统。
        /// </summary>
        private static void NewHttpContext(string url, string cookieHeader = null)
        {
            // Finds the private static field by the name of its type, IInternalConfigSystem, and
            // saves its current value. Creating HttpContext can replace that value, and the
            // finally block puts it back.
            var field = typeof(System.Configuration.ConfigurationManager).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .First(f => f.FieldType.Name == "IInternalConfigSystem");
            object configSystem = field.GetValue(null);
            // 让 HttpRuntime 认为网站根目录在临时目录（HttpCookie 等读网站配置时要用）
            if (AppDomain.CurrentDomain.GetData(".appPath") == null)
            {
                AppDomain.CurrentDomain.SetData(".appPath", Path.GetTempPath());
                AppDomain.CurrentDomain.SetData(".appVPath", "/");
            }
            try
            {
                NewHttpContextCore(url, cookieHeader);
            }
            finally
            {
                // Restores the configuration system even when building the context throws. Later
                // tests can therefore still read appSettings.
                field.SetValue(null, configSystem);
            }
        }

        private static void NewHttpContextCore(string url, string cookieHeader)
        {
            // The cookie header is split on ';', and each part on its first '=' only, so a value
            // that itself contains '=' stays whole. Every part must contain an '=', and only the
            // name is trimmed.
            var request = new HttpRequest("", url, "");
            if (cookieHeader != null)
                foreach (var part in cookieHeader.Split(';'))
                {
                    var kv = part.Split(new[] { '=' }, 2);
                    request.Cookies.Add(new HttpCookie(kv[0].Trim(), kv[1]));
                }
            // The response writes into a StringWriter. Nothing is sent anywhere, and tests read
            // cookies straight off Response.Cookies.
            HttpContext.Current = new HttpContext(request, new HttpResponse(new StringWriter()));
        }

        [Fact]
        public void AdminBaseService_RegionIdRoundTripsThroughAnEncryptedCookie()
        {
            NewHttpContext("http://localhost/a.aspx");
            // SetRegionId writes a RegionId cookie whose value is not the plain "540100". The
            // value is protected before it is stored.
            AdminBaseService.SetRegionId("540100");
            var cookie = HttpContext.Current.Response.Cookies["RegionId"];
            Assert.NotEqual("540100", cookie.Value);

            // A new request carries the stored value back as a cookie, and GetRegionId must
            // recover "540100" from it.
            NewHttpContext("http://localhost/b.aspx", "RegionId=" + cookie.Value);
            Assert.Equal("540100", AdminBaseService.GetRegionId());
        }

        [Fact]
        public void AdminBaseService_ApplySignet_ExpiredOrForgedCookieIsRefused()
        {
            NewHttpContext("http://localhost/a.aspx");
            var corp = new AdminBaseService.CorpInfoMod { CorpId = "C1", CorpName = "某公司", Signet = new List<AdminBaseService.SignetMod>() };
            // SetApplySignet picks the cookie name itself and returns it. The test reads the value
            // under that name.
            string name = AdminBaseService.SetApplySignet(corp);
            string value = HttpContext.Current.Response.Cookies[name].Value;

            NewHttpContext("http://localhost/b.aspx", name + "=" + value);
            var ok = AdminBaseService.GetApplySignet(name);
            // Sending the unchanged value back yields Code "0" and the company data. A made-up
            // value ("00FF") under the same name yields Code "-1".
            Assert.Equal("0", ok.Code);
            Assert.Equal("某公司", ok.Data.CorpName);

            NewHttpContext("http://localhost/b.aspx", name + "=00FF");
            Assert.Equal("-1", AdminBaseService.GetApplySignet(name).Code);
        }

        [Fact]
        public void DownloadHandler_WithoutReferrer_Refuses()
        {
            // A second context is built for the handler itself. Its request has no referrer, so
            // ProcessRequest writes the refusal text.
            NewHttpContext("http://localhost/files/a.pdf");
            var writer = new StringWriter();
            var ctx = new HttpContext(new HttpRequest("", "http://localhost/files/a.pdf", ""), new HttpResponse(writer));
            new DownloadHandlerReferrer().ProcessRequest(ctx);
            // Flush pushes the handler's output into the StringWriter so the text can be checked.
            ctx.Response.Flush();
            Assert.Contains("请不要盗链本站资源", writer.ToString());
            // The extension lookup ignores case, so ".PDF" maps to the PDF MIME type.
            Assert.Equal("application/pdf", DownloadHandlerReferrer.GetMimeType(".PDF"));
        }

        // ---------- 映射与流水号 ----------
        public class Row
        {
            /// <summary>
            /// Row and RowCopy have the same property names and types, so AutoMapping can copy
            /// between them by name.
            /// </summary>
            public string Name { get; set; }
            public int Count { get; set; }
        }

        public class RowCopy
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void DataTableExtension_MapsColumnsToProperties()
        {
            var dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Count", typeof(int));
            dt.Rows.Add("甲", 1);
            // A DBNull cell must map to a null property, not throw.
            dt.Rows.Add(DBNull.Value, 2);
            var list = dt.ToEntityList<Row>();
            Assert.Equal(2, list.Count);
            Assert.Equal("甲", list[0].Name);
            Assert.Null(list[1].Name);
            // ToEntity with an index maps only that row. On a cloned table, which has the same
            // columns but no rows, it returns null.
            Assert.Equal(2, dt.ToEntity<Row>(1).Count);
            Assert.Null(dt.Clone().ToEntity<Row>());

            var copy = new RowCopy();
            NorreRio.Common.MappingHelp.AutoMapping(list[0], copy);
            Assert.Equal("甲", copy.Name);
        }

        [Fact]
        public void BillNumber_IsTimeStampedAndIncreasing()
        {
            // Two numbers made back to back with 6 as the argument are 20 characters long. The
            // first 8 are today's date (yyyyMMdd), and the last 6, from index 14, form a counter
            // that rises by exactly one between the calls.
            string a = BillNumberBuilder.NextBillNumber(6), b = BillNumberBuilder.NextBillNumber(6);
            Assert.Equal(20, a.Length);
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), a.Substring(0, 8));
            Assert.Equal(long.Parse(a.Substring(14)) + 1, long.Parse(b.Substring(14)));
        }

        // ---------- 区块链存证 ----------
        [Fact]
        public void Blockchain_UpChainThenReadBack()
        {
            string content = Convert.ToBase64String(Encoding.UTF8.GetBytes("印章存证"));
            // The content is base64 of UTF-8 text. UpChain returns Code "0" and a chain number,
            // which GetAllInfo takes to look the record up.
            var up = BlockchainInfo.UpChain("seal.png", content, "KEY-1", 0);
            Assert.Equal("0", up.Code);
            var info = BlockchainInfo.GetAllInfo(up.ChainNo);
            Assert.Equal("0", info.Code);
            // The stored name comes back as "seal", without the ".png" extension that was
            // uploaded.
            Assert.Equal("seal", info.filename);
            // DownloadFile returns the content as a JSON string literal, with the surrounding
            // quotes included.
            Assert.Equal("\"" + content + "\"", BlockchainInfo.DownloadFile(up.ChainNo, info.filekey));
            // An unknown asset number gives Code "1", which is different from the "-1" used
            // elsewhere.
            Assert.Equal("1", BlockchainInfo.GetAllInfo("no-such-asset").Code);
        }

        // ---------- OCR 营业执照识别（SOAP；服务参数取自数据库 Sys_CommonServices） ----------
        [Fact]
        public void OcrBusinessLicense_CallsTheConfiguredService()
        {
            // A fresh region per run means the service lookup finds only the row inserted here.
            string region = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var cmd = VallaLix.MySQLHelper.CreateCommand("INSERT INTO Sys_CommonServices (SOAPHeaderKey, OpenServiceId, ProjectId, ProjectKey, ServiceType, RegionId) VALUES (@h, @o, @p, @k, '3', @r)",
                new[] { new System.Data.SqlClient.SqlParameter("@h", "ocr-test-headerkey"), new System.Data.SqlClient.SqlParameter("@o", Guid.NewGuid()),
                        new System.Data.SqlClient.SqlParameter("@p", Guid.NewGuid()), new System.Data.SqlClient.SqlParameter("@k", "ocr-test-projectkey"),
                        new System.Data.SqlClient.SqlParameter("@r", region) });
            VallaLix.MySQLHelper.ExecuteNonQuery(VallaLix.MySQLHelper.SqlConnString, cmd);

            // The row for this region supplies the header key, service IDs and project key for the
            // call. With no row for the region, the answer is "-1" with the not-configured
            // message.
            var ok = JalnoTra.Common.OCR.OCRImg.OCR_BusinessLicense(Encoding.ASCII.GetBytes("image bytes"), region);
            Assert.Equal("0", ok.code);
            var none = JalnoTra.Common.OCR.OCRImg.OCR_BusinessLicense(Encoding.ASCII.GetBytes("image bytes"), "no-such-region");
            Assert.Equal("-1", none.code);
            Assert.Equal("未配置该区域营业执照识别", none.msg);
        }

        // ---------- CA 证书申请（SOAP） ----------
        [Fact]
        public void CertApi_GenerateCert_IssuesForTheRequest()
        {
            string dir = TempDir("ca");
            var opPair = JalnoTra.Common.CA.Utils.CertUtil.GetRsaKeyPair(1024);
            var opCert = SelfSigned(opPair, "CN=operator");
            // Packs the operator key and its self-signed certificate into a PKCS#12 file protected
            // by "1234". GenerateCert reads that file through ywypfx and pfxpwd.
            var store = new Org.BouncyCastle.Pkcs.Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("op", new Org.BouncyCastle.Pkcs.AsymmetricKeyEntry(opPair.Private), new[] { new Org.BouncyCastle.Pkcs.X509CertificateEntry(opCert) });
            string pfx = Path.Combine(dir, "op.pfx");
            using (var fs = File.Create(pfx)) store.Save(fs, "1234".ToCharArray(), new Org.BouncyCastle.Security.SecureRandom());

            string p10 = "";
            // Writes a base64 PKCS#10 request into p10. With 2 as the last argument, the request's
            // RSA key is 2048 bits, as the next assertion checks.
            P10.CreateRequest("CN=张三,O=某公司,C=CN", "123456", ref p10, 2);
            var request = new Org.BouncyCastle.Pkcs.Pkcs10CertificationRequest(Convert.FromBase64String(p10));
            Assert.Equal(2048, ((RsaKeyParameters)request.GetPublicKey()).Modulus.BitLength);
            var mod = new CertApi.GenerateCertMod { ywypfx = pfx, pfxpwd = "1234", p10String = p10, dnFlag = 1, doubleFlag = "0", validity = "1" };
            // GenerateCert returns the issued certificate as base64 DER. Its subject must keep the
            // CN from the request.
            string cert = CertApi.GenerateCert(mod);
            var issued = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(Convert.FromBase64String(cert));
            Assert.Contains("CN=张三", issued.SubjectDN.ToString());
        }

        // ---------- 剪贴板（Xvfb） ----------
        [Fact]
        public void Clipboard_SetThenGet()
        {
            // Writes the text to the system clipboard and reads it back through the same helper.
            // The round trip must keep the Chinese characters.
            JalnoTra.Common.ClipBoard.ClipboardHelper.SetClipboard("印章编号001");
            Assert.Equal("印章编号001", JalnoTra.Common.ClipBoard.ClipboardHelper.GetClipboard());
        }
    }
}
