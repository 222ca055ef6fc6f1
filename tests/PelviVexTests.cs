/*
 * Runs the tray program as a child process under Mono, with its own HOME and software key folder
 * in a fresh temp folder. It waits up to 60 s for the log line that gives the WebSocket port, then
 * sends each JSON request, with its METHOD field, over a new WebSocket connection and reads back
 * one JSON answer carrying Code "0" or "-1". Tests that change the key's seal or certificate take
 * the shared Sync lock and put a V1 seal back afterwards. A subclass starts a copied program
 * folder with the configured version set, so the same messages exercise server-side signing.
 */
using GalviMex;
using iTextSharp.Prinera.Common;
using iTextSharp.Prinera.Key;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PelviVex;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// 启动托盘程序 PelviVex.exe（软件 Key 放在临时目录，HOME 也指向临时目录以隔离自启动注册表），从其日志读出 WebSocket 端口
    /// </summary>
    public class PelviVexProgram : IDisposable
    {
        /// <summary>
        /// Three folders up from the test binaries is taken as the solution root, where the
        /// program's Debug output is found.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
        /// <summary>
        /// Each fixture gets its own HOME. Key files, the copied program folder and any Ghostscript
        /// output all live under it and are deleted together.
        /// </summary>
        public readonly string Home = Path.Combine(Path.GetTempPath(), "pelvivex-" + Guid.NewGuid().ToString("N"));
        public string KeyDir { get { return Path.Combine(Home, "softkey"); } }
        /// <summary>
        /// Set from the program's log line. It stays 0 if that line never arrives, and the
        /// constructor then fails its assertion.
        /// </summary>
        public int Port;
        private readonly Process _process;

        public PelviVexProgram() : this(null) { }

        /// <param name="version">不为空时复制程序目录，配置 version 改为该值（服务端签名）</param>
        protected PelviVexProgram(string version)
        {
            string bin = Path.Combine(Root, "PelviVex", "bin", "Debug");
            Directory.CreateDirectory(Home);
            if (version != null)
            {
                // Copies every file from the build folder, then rewrites only the exact empty
                // version element in the copy's config. If that exact text is not present, the
                // copy keeps its original version.
                string copy = Path.Combine(Home, "bin");
                Directory.CreateDirectory(copy);
                foreach (string f in Directory.GetFiles(bin))
                    File.Copy(f, Path.Combine(copy, Path.GetFileName(f)));
                string config = Path.Combine(copy, "PelviVex.exe.config");
                File.WriteAllText(config, File.ReadAllText(config).Replace("<add key=\"version\" value=\"\" />", "<add key=\"version\" value=\"" + version + "\" />"));
                bin = copy;
            }
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "PelviVex.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Home
            };
            // Points the program's software key at KeyDir and its HOME at this fixture's folder.
            // The key and any per-user settings it writes stay inside Home.
            psi.EnvironmentVariables["PRINERA_SOFTKEY_DIR"] = KeyDir;
            psi.EnvironmentVariables["HOME"] = Home;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            _process = Process.Start(psi);
            var deadline = DateTime.Now.AddSeconds(60);
            // Reads log lines until the port line appears, the output ends or 60 s pass. ReadLine
            // blocks, so the deadline is only checked between lines.
            while (Port == 0 && DateTime.Now < deadline)
            {
                string line = _process.StandardOutput.ReadLine();
                if (line == null) break;
                Match m = Regex.Match(line, "Server started at ws://127.0.0.1:(\\d+)");
                if (m.Success) Port = int.Parse(m.Groups[1].Value);
            }
            Assert.True(Port > 0, "PelviVex did not start its WebSocket server");
            // Keeps draining the child's output in a background thread. A full output pipe would
            // otherwise stall the program once nobody reads it.
            new Thread(() => { while (_process.StandardOutput.ReadLine() != null) { } }) { IsBackground = true }.Start();
        }

        /// <summary>发一个请求，收一个应答</summary>
        public JObject Send(object request)
        {
            // One request, one answer, and the connection is disposed afterwards.
            using (var ws = Open(request))
                return Receive(ws);
        }

        /// <summary>开一个新连接（origin 不为空时像网页那样带上 Origin），发出请求</summary>
        public ClientWebSocket Open(object request, string origin = null)
        {
            var ws = new ClientWebSocket();
            // Only set when given, so by default the connection carries no Origin header.
            if (origin != null) ws.Options.SetRequestHeader("Origin", origin);
            ws.ConnectAsync(new Uri("ws://127.0.0.1:" + Port + "/"), CancellationToken.None).Wait();
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request));
            ws.SendAsync(new ArraySegment<byte>(body), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
            return ws;
        }

        /// <summary>收一个应答</summary>
        public JObject Receive(ClientWebSocket ws)
        {
            var ms = new MemoryStream();
            var buf = new byte[65536];
            WebSocketReceiveResult r;
            do
            {
                var t = ws.ReceiveAsync(new ArraySegment<byte>(buf), CancellationToken.None);
                // Waits at most 120 s for each fragment. A Close frame instead of data counts as a
                // failure.
                Assert.True(t.Wait(120000), "no answer");
                r = t.Result;
                Assert.NotEqual(WebSocketMessageType.Close, r.MessageType);
                ms.Write(buf, 0, r.Count);
            } while (!r.EndOfMessage);
            return JObject.Parse(Encoding.UTF8.GetString(ms.ToArray()));
        }

        public void Dispose()
        {
            // Kill and delete errors are swallowed, so cleanup never fails the test run.
            try { _process.Kill(); } catch { }
            try { Directory.Delete(Home, true); } catch { }
        }
    }

    public class PelviVexTests : IClassFixture<PelviVexProgram>
    {
        private readonly PelviVexProgram _program;
        /// <summary>
        /// Static, so every test in this class that changes the key's seal or certificate waits for
        /// the others.
        /// </summary>
        private static readonly object Sync = new object();

        public PelviVexTests(PelviVexProgram program)
        {
            _program = program;
        }

        /// <summary>一页 A4 的小 PDF</summary>
        public static byte[] MakePdf()
        {
            // One A4 page with the text "PelviVex test contract". The tamper test searches for
            // that text to find a byte to change.
            var ms = new MemoryStream();
            var doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
            iTextSharp.text.pdf.PdfWriter.GetInstance(doc, ms);
            doc.Open();
            doc.Add(new iTextSharp.text.Paragraph("PelviVex test contract"));
            doc.Close();
            return ms.ToArray();
        }

        /// <summary>红色圆形印模（PNG，base64）</summary>
        public static string MakeSealImage()
        {
            using (var bmp = new Bitmap(120, 120))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                // A 120×120 transparent image with a red ring 6 pixels wide, returned as base64
                // PNG.
                g.Clear(Color.Transparent);
                g.DrawEllipse(new Pen(Color.Red, 6), 6, 6, 108, 108);
                bmp.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>经 WebSocket 把 V1 印章写进软件 Key</summary>
        private JObject ImportSeal(string version = "V1", string password = "000000")
        {
            // Defaults to a V1 seal with PIN 000000. Tests pass "V4" or a wrong PIN to cover those
            // cases.
            return _program.Send(new { METHOD = "ImportESeal", ESealVersion = version, password, signId = "1200000000001", signetName = "测试公章", signetType = "1", width = "40", height = "40", signetImg = MakeSealImage() });
        }

        private JObject SignOverSocket()
        {
            lock (Sync)
            {
                // Imports a V1 seal first under the lock, so signing always uses a known seal even
                // after another test imported a V4 one.
                Assert.Equal("0", (string)ImportSeal()["Code"]);
                return _program.Send(new { METHOD = "SignPDF", password = "000000", FILE = Convert.ToBase64String(MakePdf()), page = "1", x = "100", y = "100" });
            }
        }

        [Fact]
        public void SignPDF_over_websocket_with_the_key_gives_a_pdf_that_verifies()
        {
            JObject ret = SignOverSocket();
            Assert.Equal("0", (string)ret["Code"]);
            // Verifies the returned PDF in process with the SDK, independent of the program, and
            // expects exactly one seal.
            VerifyPDFResult vr = new AYYESignSDKAPIV1().VerifyPDF(new MemoryTributary(Convert.FromBase64String((string)ret["FILE"])));
            Assert.True(vr.IsVerify, vr.Msg);
            Assert.Equal(1, vr.SignetCount);
        }

        [Fact]
        public void VerifyPDF_over_websocket_lists_the_signature_and_refuses_a_changed_pdf()
        {
            byte[] signed = Convert.FromBase64String((string)SignOverSocket()["FILE"]);
            JObject ret = _program.Send(new { METHOD = "VerifyPDF", FILE = Convert.ToBase64String(signed) });
            Assert.Equal("0", (string)ret["Code"]);
            Assert.Equal(1, (int)ret["SignetCount"]);
            var keyCert = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(File.ReadAllBytes(Path.Combine(_program.KeyDir, "cert.der")));
            // The answer's signer subject must contain the CN of the certificate stored in the key
            // folder.
            Assert.Contains(keyCert.SubjectDN.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.CN)[0], (string)ret["PDFSignetInfos"][0]["SubjectDN"]);

            // 改动签名覆盖的字节（文件开头的页面内容之前）后验章不通过
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(signed);
            // Flips the lowest bit of the first byte of the page text, which lies inside the
            // signed byte range. If the text cannot be found as plain bytes, the byte at offset 20
            // is flipped instead.
            int at = text.IndexOf("PelviVex test contract", StringComparison.Ordinal);
            byte[] changed = (byte[])signed.Clone();
            if (at < 0) at = 20;
            changed[at] ^= 0x01;
            JObject bad = _program.Send(new { METHOD = "VerifyPDF", FILE = Convert.ToBase64String(changed) });
            // A missing IsVerify field counts as not verified.
            Assert.False((bool?)bad["IsVerify"] ?? false);
        }

        [Fact]
        public void Key_certificate_and_device_info_over_websocket_are_the_software_keys()
        {
            JObject cert = _program.Send(new { METHOD = "GetUKeyCertificate", password = "000000" });
            Assert.Equal("0", (string)cert["Code"]);
            byte[] der = File.ReadAllBytes(Path.Combine(_program.KeyDir, "cert.der"));
            // The certificate the program returns must be the key's cert.der, byte for byte, and
            // the serial number must equal the key's sn file with whitespace trimmed.
            Assert.Equal(Convert.ToBase64String(der), (string)cert["Cert"]);

            JObject dev = _program.Send(new { METHOD = "GetDevInfo" });
            Assert.Equal("0", (string)dev["Code"]);
            Assert.Equal(File.ReadAllText(Path.Combine(_program.KeyDir, "sn")).Trim(), (string)dev["KeySN"]);
        }

        [Fact]
        public void ImportESeal_writes_a_seal_made_with_the_key_certificate_into_the_key()
        {
            lock (Sync)
            {
                JObject ret = ImportSeal("V4");
                Assert.Equal("0", (string)ret["Code"]);
                byte[] file = File.ReadAllBytes(Path.Combine(_program.KeyDir, "files", "SignetImage"));
                // Parses the file the program wrote into the key as a V4 seal and checks its name
                // and the certificate it embeds.
                var seal = iTextSharp.Prinera.SES.V4.SESeal.GetInstance(file);
                Assert.Equal("测试公章", seal.ESealInfo.Property.Name.GetString());
                Assert.Equal(File.ReadAllBytes(Path.Combine(_program.KeyDir, "cert.der")), seal.Cert.GetOctets());
                // 印章签名由 Key 的私钥做出
                var cert = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(seal.Cert.GetOctets());
                var signer = Org.BouncyCastle.Security.SignerUtilities.GetSigner("SM3withSM2");
                signer.Init(false, cert.GetPublicKey());
                // The seal signature covers the DER SEQUENCE of the seal info, the certificate and
                // the algorithm ID, in that order. It must verify with SM3withSM2 under the key
                // certificate's public key.
                byte[] tbs = new Org.BouncyCastle.Asn1.DerSequence(seal.ESealInfo, seal.Cert, seal.SignAlgID).GetEncoded();
                signer.BlockUpdate(tbs, 0, tbs.Length);
                Assert.True(signer.VerifySignature(seal.SignedValue.GetOctets()));
                // Puts a V1 seal back so later tests see the usual state.
                Assert.Equal("0", (string)ImportSeal()["Code"]);
            }
        }

        [Fact]
        public void ImportESeal_with_a_wrong_pin_writes_nothing()
        {
            lock (Sync)
            {
                Assert.Equal("0", (string)ImportSeal()["Code"]);
                string file = Path.Combine(_program.KeyDir, "files", "SignetImage");
                // A snapshot of the seal file before the failing import. A refused PIN must leave
                // it byte for byte the same.
                byte[] before = File.ReadAllBytes(file);
                JObject ret = ImportSeal("V4", "999999");
                Assert.Equal("-1", (string)ret["Code"]);
                Assert.Equal(before, File.ReadAllBytes(file));
                Assert.Equal("0", (string)ImportSeal()["Code"]);
            }
        }

        [Fact]
        public void Empty_FILE_and_unknown_METHOD_get_the_error_answer_and_the_program_keeps_serving()
        {
            // An empty FILE and an unknown METHOD both answer Code "-1". A later GetDevInfo shows
            // the program is still serving after those errors.
            JObject empty = _program.Send(new { METHOD = "SignPDF", FILE = "" });
            Assert.Equal("-1", (string)empty["Code"]);
            Assert.Equal("文件不能为空", (string)empty["msg"]);
            JObject unknown = _program.Send(new { METHOD = "NoSuchMethod" });
            Assert.Equal("-1", (string)unknown["Code"]);
            Assert.Equal("0", (string)_program.Send(new { METHOD = "GetDevInfo" })["Code"]);
        }

        [Fact]
        public void Requests_each_on_a_new_connection_back_to_back_all_get_answers()
        {
            // 网页每个请求开一个新连接，上一个应答一到就发下一个请求、关上一个连接：关闭中的连接还在 allSockets 里，应答照样送到
            ClientWebSocket previous = null;
            // Twenty rounds. Each new connection sends its request before the previous one is
            // closed, and the close is not awaited, so the two overlap.
            for (int i = 0; i < 20; i++)
            {
                ClientWebSocket ws = _program.Open(new { METHOD = "GetDevInfo" });
                previous?.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                Assert.Equal("0", (string)_program.Receive(ws)["Code"]);
                previous = ws;
            }
            previous.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None).Wait();
        }

        [Fact]
        public void A_page_is_served_only_from_an_origin_in_AllowedOrigins()
        {
            // A page from the allowed origin is answered normally.
            using (var ws = _program.Open(new { METHOD = "GetDevInfo" }, "http://127.0.0.1:18080"))
                Assert.Equal("0", (string)_program.Receive(ws)["Code"]);
            using (var ws = new ClientWebSocket())
            {
                // A connection from any other origin is accepted at first, then closed within 10 s
                // without an answer.
                ws.Options.SetRequestHeader("Origin", "http://other.example");
                ws.ConnectAsync(new Uri("ws://127.0.0.1:" + _program.Port + "/"), CancellationToken.None).Wait();
                var t = ws.ReceiveAsync(new ArraySegment<byte>(new byte[4096]), CancellationToken.None);
                Assert.True(t.Wait(10000), "the connection was not closed");
                Assert.Equal(WebSocketMessageType.Close, t.Result.MessageType);
            }
        }

        [Fact]
        public void CreateQR_over_websocket_answers_a_qr_code_of_the_sign_url_with_its_hid()
        {
            JObject ret = _program.Send(new { METHOD = "CreateQR" });
            Assert.Equal("0", (string)ret["Code"]);
            using (var bmp = new Bitmap(new MemoryStream(Convert.FromBase64String((string)ret["FILE"]))))
            {
                var text = new ZXing.BarcodeReader().Decode(bmp).Text;
                // The QR text must end with "hid=" and the hid from the same answer, followed by
                // "|word".
                Assert.EndsWith("hid=" + (string)ret["hid"] + "|word", text);
            }
        }

        [Fact]
        public void ImportCert_applies_at_the_CA_and_puts_the_issued_certificate_into_the_key()
        {
            lock (Sync)
            {
                // Applies for a certificate at the CA with the company and contact details. The
                // issued certificate replaces cert.der in the key.
                JObject ret = _program.Send(new { METHOD = "ImportCert", password = "000000", corpName = "测试科技有限公司", paperNo = "91110000TEST00001X", province = "北京", city = "北京", unit = "测试科技有限公司", department = "办公室", telephone = "13800000001", contactor = "张三", contactorIDCard = "110101199001011234", contactorPhone = "13800000001", userType = "1", years = "2", signId = "1200000000001" });
                Assert.Equal("0", (string)ret["Code"]);
                Assert.Equal("1200000000001", (string)ret["UserId"]);
                var cert = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(File.ReadAllBytes(Path.Combine(_program.KeyDir, "cert.der")));
                // An issuer that differs from the subject shows the new certificate is CA-issued,
                // not self-signed.
                Assert.NotEqual(cert.IssuerDN.ToString(), cert.SubjectDN.ToString());
                Assert.Contains("测试科技有限公司", cert.SubjectDN.ToString());
                // 新证书仍对应 Key 的密钥：签章照样通过验章
                Assert.Equal("0", (string)SignOverSocket()["Code"]);
            }
        }

        [Fact]
        public void HTUKeyBusiness_licence_check_refuses_the_software_key()
        {
            // Points this test process, not the child, at the same key folder, so the in-process
            // business class opens the fixture's key.
            Environment.SetEnvironmentVariable("PRINERA_SOFTKEY_DIR", _program.KeyDir);
            var ht = new HTUKeyBusiness();
            string sn = ht.GetDevInfo(UKeyType.WTKey).SerialNumber;
            // The licence check must refuse this key, both with the WTKey type and with the GMKey
            // type and "CLIENT".
            Assert.False(ht.CheckLicense("000000", sn, UKeyType.WTKey).CheckResult);
            Assert.False(ht.CheckLicense("000000", sn, UKeyType.GMKey, "CLIENT").CheckResult);
        }

        [Fact]
        public void Ghostscript_converts_a_pdf_page_to_an_image()
        {
            string dir = Path.Combine(_program.Home, "gs");
            Directory.CreateDirectory(dir);
            string pdf = Path.Combine(dir, "in.pdf"), png = Path.Combine(dir, "out.png");
            File.WriteAllBytes(pdf, MakePdf());
            // Renders page 1 of the test PDF to png16m at 72. An A4 page is 595 points wide, so at
            // one pixel per point the image is 595 pixels wide.
            new GhostscriptHandler().Convert(pdf, png, 1, 1, "png16m", 72, 0);
            using (var img = Image.FromFile(png))
            {
                Assert.Equal(595, img.Width);
            }
        }
    }

    /// <summary>
    /// 服务端签名（配置 version=PrineraVersion）：天津印章列表取印章，签名值由签名服务替身签出（需 ServiceStandIn 在 18080）
    /// </summary>
    public class PelviVexServerProgram : PelviVexProgram
    {
        /// <summary>
        /// Starts a copy of the program with its config version set to "PrineraVersion", which
        /// switches SignPDF to server-side signing.
        /// </summary>
        public PelviVexServerProgram() : base("PrineraVersion") { }
    }

    public class PelviVexServerSignTests : IClassFixture<PelviVexServerProgram>
    {
        private readonly PelviVexProgram _program;

        public PelviVexServerSignTests(PelviVexServerProgram program)
        {
            _program = program;
        }

        private JObject List()
        {
            // Asks for the seal list by company paper number and contact ID card. The signing
            // tests expect key TESTKEY0001 to appear in it.
            return _program.Send(new { METHOD = "GetTJESignList", paperNo = "91110000TEST00001X", contactorIDCard = "110101199001011234" });
        }

        [Fact]
        public void Tianjin_list_then_server_signing_gives_a_pdf_that_verifies()
        {
            JObject list = List();
            Assert.Equal("0", (string)list["Code"]);
            Assert.Contains(list["data"], s => (string)s["keySn"] == "TESTKEY0001");

            // Signs by key serial number and seal password instead of a local key. The PDF that
            // comes back must pass verification in process.
            JObject ret = _program.Send(new { METHOD = "SignPDF", Keysn = "TESTKEY0001", password = "123456", FILE = Convert.ToBase64String(PelviVexTests.MakePdf()), page = "1", x = "100", y = "100" });
            Assert.Equal("0", (string)ret["Code"]);
            VerifyPDFResult vr = new AYYESignSDKAPIV1().VerifyPDF(new MemoryTributary(Convert.FromBase64String((string)ret["FILE"])));
            Assert.True(vr.IsVerify, vr.Msg);
        }

        [Fact]
        public void Server_signing_with_a_wrong_seal_password_is_refused()
        {
            // Fetches the list first, as the passing test does, so the only difference here is the
            // wrong password, which must give Code "-1".
            List();
            JObject ret = _program.Send(new { METHOD = "SignPDF", Keysn = "TESTKEY0001", password = "000000", FILE = Convert.ToBase64String(PelviVexTests.MakePdf()), page = "1", x = "100", y = "100" });
            Assert.Equal("-1", (string)ret["Code"]);
        }
    }
}
