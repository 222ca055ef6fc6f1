using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Web;
using System.Web.Hosting;
using JalnoTra.Common;
using JalnoTra.Common.Blockchain;
using JalnoTra.Common.CA;
using JalnoTra.Common.CMB;
using JalnoTra.Common.EmailHelper;
using JalnoTra.Common.Extension;
using JalnoTra.Common.Helper;
using JalnoTra.Common.Ukey;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;

namespace JalnoTraCommonExample
{
    /// <summary>
    /// 逐项调用 JalnoTra.Common 的作业，每项打印一两行结果。
    /// 需要：服务替身（mono stubs/ServiceStandIn/bin/Debug/ServiceStandIn.exe 18080，SMTP 在 18025）、
    /// SQL Server 替身（mono stubs/SqlServerStandIn/bin/Debug/SqlServerStandIn.exe 14330）、软件 UKey（bash stubs/SkfKey/build.sh）。
    /// 运行：xvfb-run -a mono JalnoTraCommonExample.exe
    /// </summary>
    class Program
    {
        /// <summary>
        /// Every service call below is built on this base URL.
        /// </summary>
        static readonly string Stand = ConfigurationManager.AppSettings["ServiceUrl"];
        static string work;

        static void Main(string[] args)
        {
            // The timestamp gives each run its own folder at one-second resolution.
            work = Path.Combine(Path.GetTempPath(), "jalnotra-example-" + DateTime.Now.ToString("yyyyMMddHHmmss"));
            Directory.CreateDirectory(work);
            // 软件 UKey 的钥匙文件夹（SKF 替身读 SKF_KEY_DIR）
            Environment.SetEnvironmentVariable("SKF_KEY_DIR", Path.Combine(work, "ukey"));
            // 网页帮助类（Cookie、下载）所在网站的根目录：System.Web 初始化时读取，先设好
            AppDomain.CurrentDomain.SetData(".appPath", work + Path.DirectorySeparatorChar);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".hostingVirtualPath", "/");
            AppDomain.CurrentDomain.SetData(".hostingInstallDir", work + Path.DirectorySeparatorChar);

            Run("HTTP", () =>
            {
                Console.WriteLine("  GET  印章列表: " + Cut(HTTPUtil.Get(Stand + "/api/ESignet/GetSignets?KeySn=TESTKEY0001")));
                Console.WriteLine("  POST 验签章密码: " + HTTPUtil.PostJSON(Stand + "/api/ESignet/VerifySignPassword", "{\"KeySn\":\"TESTKEY0001\",\"SignaturePwd\":\"123456\"}"));
            });

            // One key pair is shared by the RSA and CMB jobs.
            var key = RSAUtil.GetKey();
            Run("RSA", () =>
            {
                string sign = RSAUtil.SHA256WithRSA("amount=1&order=A1", key.PrivateKey);
                // The first check should print true and the second false, because the altered text
                // must fail verification.
                Console.WriteLine("  签名验证: 原文 {0}，改过的原文 {1}", RSAUtil.VerifySign("amount=1&order=A1", sign, key.PublicKey), RSAUtil.VerifySign("amount=2&order=A1", sign, key.PublicKey));
                var rsa = new RSAUtil();
                Console.WriteLine("  公钥加密、私钥解密: " + rsa.DecryptByPrivateKey(rsa.EncryptByPublicKey("印章数据", key.PublicKey), key.PrivateKey));
            });

            Run("招行支付", () =>
            {
                // biz_content is a JSON string nested inside the response, so it is parsed a
                // second time.
                var resp = JObject.Parse(CMBUtil.QueryOrder("mer-1", "ORDER-" + DateTime.Now.Ticks, "user-1", key.PrivateKey, "cmb-test-appid", "cmb-test-secret"));
                Console.WriteLine("  查询订单: respCode {0}，tradeState {1}", resp["respCode"], JObject.Parse((string)resp["biz_content"])["tradeState"]);
            });

            Run("微信消息", () =>
            {
                // Ticks make the openid unique, so the Contains check only matches this run's
                // message.
                string openid = "openid-" + DateTime.Now.Ticks;
                JalnoTra.Common.WeiXin.UniformSend.Send(openid, "form-1", "tpl-1", "pages/x");
                Console.WriteLine("  服务端收到发给 {0} 的消息: {1}", openid, HTTPUtil.Get(Stand + "/wechat/messages").Contains(openid));
            });

            Run("邮件", () =>
            {
                string order = DateTime.Now.Ticks.ToString();
                new Email().SendMail(new MailAddress("from@mail.example"), new MailAddressCollection { new MailAddress("to@mail.example") }, null, null, "印章制作完成 " + order, "正文", null, false);
                // 主题按 RFC 2047 编码后传输，按其中的订单号找信
                Console.WriteLine("  SMTP 收到订单 {0} 的信: {1}", order, HTTPUtil.Get(Stand + "/smtp/messages").Contains(order));
            });

            Run("二维码", () =>
            {
                string b64 = Tools.QRcode("https://seal.example/verify?id=印章001", "240", "240");
                using (var bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(b64))))
                    Console.WriteLine("  生成 {0}x{1}，ZXing 读回: {2}", bmp.Width, bmp.Height, new ZXing.BarcodeReader().Decode(bmp)?.Text);
            });

            Run("印章图片", () =>
            {
                string seal = SealImage();
                var helper = new JalnoTra.Common.BitmapHelper.BitmapHelper();
                int w = 0, h = 0;
                // w and h receive the size of one piece.
                bool cut = helper.CutPictrueToStream(seal, 4, true, work, ref w, ref h);
                Console.WriteLine("  切成 4 份: {0}，每份 {1}x{2}", cut, w, h);
                using (var rotated = helper.KiRotate(seal, 90, Color.White))
                using (var bmp = new Bitmap(seal))
                using (var png = helper.SaveBmpAsPNG(bmp))
                    Console.WriteLine("  旋转 90 度后 {0}x{1}；透明 PNG 角上 alpha {2}，印面 {3}", rotated.Width, rotated.Height, png.GetPixel(2, 2).A, png.GetPixel(100, 60));
            });

            Run("Office 转 PDF", () =>
            {
                var office = new OfficeToPdfHelper();
                string pdf = office.ExcelToPdf(Convert.ToBase64String(Encoding.ASCII.GetBytes("PK-sheet")));
                // Only the first 8 bytes are shown, enough for the file header. A result shorter
                // than 8 bytes makes GetString throw.
                Console.WriteLine("  Excel(base64) -> " + Encoding.ASCII.GetString(Convert.FromBase64String(pdf), 0, 8));
                string docx = Path.Combine(work, "合同.docx"), outPdf = Path.Combine(work, "合同.pdf");
                File.WriteAllText(docx, "docx");
                Console.WriteLine("  Word 文件 -> PDF: {0}，{1} 字节", office.WordToPDF(docx, outPdf), new FileInfo(outPdf).Length);
            });

            // The time down to milliseconds keeps the region unique per run. The mapping job reads
            // the row the OCR job inserts under it, so these jobs depend on their order.
            string region = "R" + DateTime.Now.ToString("HHmmssfff");
            Run("OCR 营业执照", () =>
            {
                // 该区域的营业执照识别服务参数（服务类型 3）登记在库里
                VallaLix.MySQLHelper.ExecuteNonQuery(VallaLix.MySQLHelper.SqlConnString, VallaLix.MySQLHelper.CreateCommand(
                    "INSERT INTO Sys_CommonServices (SOAPHeaderKey, OpenServiceId, ProjectId, ProjectKey, ServiceType, RegionId) VALUES (@h, @o, @p, @k, '3', @r)",
                    new[] { new SqlParameter("@h", "ocr-test-headerkey"), new SqlParameter("@o", Guid.NewGuid()), new SqlParameter("@p", Guid.NewGuid()),
                            new SqlParameter("@k", "ocr-test-projectkey"), new SqlParameter("@r", region) }));
                var ok = JalnoTra.Common.OCR.OCRImg.OCR_BusinessLicense(Encoding.ASCII.GetBytes("营业执照图片"), region);
                Console.WriteLine("  区域 {0}: code {1} {2}", region, ok.code, ok.msg);
                // An unregistered region exercises the not-configured response.
                var none = JalnoTra.Common.OCR.OCRImg.OCR_BusinessLicense(Encoding.ASCII.GetBytes("营业执照图片"), "no-such-region");
                Console.WriteLine("  未配置的区域: code {0} {1}", none.code, none.msg);
            });

            Run("CA 证书申请", () =>
            {
                string pfx = OperatorPfx("1234");
                string p10 = "";
                P10.CreateRequest("CN=张三,O=某公司,C=CN", "123456", ref p10, 2);
                // ywypfx is the file path, and pfxpwd must equal the password given to
                // OperatorPfx.
                string cert = CertApi.GenerateCert(new CertApi.GenerateCertMod { ywypfx = pfx, pfxpwd = "1234", p10String = p10, dnFlag = 1, doubleFlag = "0", validity = "1" });
                var issued = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(Convert.FromBase64String(cert));
                Console.WriteLine("  签发: {0}，颁发者 {1}", issued.SubjectDN, issued.IssuerDN);
            });

            Run("映射与流水号", () =>
            {
                var table = VallaLix.MySQLHelper.ExecuteDataset(VallaLix.MySQLHelper.SqlConnString, VallaLix.MySQLHelper.CreateCommand(
                    "SELECT * FROM Sys_CommonServices WHERE RegionId = @r", new[] { new SqlParameter("@r", region) })).Tables[0];
                // First throws when no row exists, for example if the OCR job's insert failed.
                var row = table.ToEntityList<JalnoTra.Model.Sys_CommonServices>().First();
                var copy = new JalnoTra.Model.Sys_CommonServices();
                NorreRio.Common.MappingHelp.AutoMapping(row, copy);
                Console.WriteLine("  DataTable -> 实体 -> 复制: ID {0}，区域 {1}，服务类型 {2}", copy.ID, copy.RegionId, copy.ServiceType);
                // Two consecutive calls show that successive numbers differ.
                Console.WriteLine("  流水号: {0} {1}", BillNumberBuilder.NextBillNumber(6), BillNumberBuilder.NextBillNumber(6));
            });

            Run("区块链存证", () =>
            {
                string content = Convert.ToBase64String(Encoding.UTF8.GetBytes("印章存证"));
                var up = BlockchainInfo.UpChain("seal.png", content, "KEY-1", 0);
                // The query uses the ChainNo returned by the upload, and the download uses the
                // filekey from the query.
                var info = BlockchainInfo.GetAllInfo(up.ChainNo);
                Console.WriteLine("  上链: code {0}，链上编号 {1}；查询: {2} {3}", up.Code, up.ChainNo, info.Code, info.filename);
                Console.WriteLine("  下载: " + BlockchainInfo.DownloadFile(up.ChainNo, info.filekey));
            });

            Run("UKey SKF 签名", () =>
            {
                var ukey = new HTUKeyUtil();
                byte[] blob = ukey.GetPublicBlob("123456");
                ukey.CloseHandler();
                byte[] data = Encoding.UTF8.GetBytes("待签名的印章数据"), sig = null;
                ukey.ECCSignature("123456", data, ref sig);
                ukey.CloseHandler();
                // 用钥匙导出的公钥（ECCPUBLICKEYBLOB：4 字节位长，X、Y 各 64 字节右对齐）验 SM2 签名（r、s 各 32 字节）
                var curve = Org.BouncyCastle.Asn1.GM.GMNamedCurves.GetByName("sm2p256v1");
                // X fills bytes 4–67 and Y fills bytes 68–131. The last 32 bytes of each hold the
                // value, giving offsets 4+64-32=36 and 68+64-32=100.
                var q = curve.Curve.CreatePoint(new BigInteger(1, blob.Skip(36).Take(32).ToArray()), new BigInteger(1, blob.Skip(100).Take(32).ToArray()));
                var verifier = new SM2Signer();
                // The ID must equal the one the key used when signing, or verification fails.
                verifier.Init(false, new ParametersWithID(new ECPublicKeyParameters(q, new ECDomainParameters(curve)), Encoding.ASCII.GetBytes("1234567812345678")));
                verifier.BlockUpdate(data, 0, data.Length);
                // BouncyCastle's SM2Signer expects a DER SEQUENCE of r and s, so the raw 64 bytes
                // are re-encoded.
                var der = new DerSequence(new DerInteger(new BigInteger(1, sig.Take(32).ToArray())), new DerInteger(new BigInteger(1, sig.Skip(32).ToArray()))).GetEncoded();
                Console.WriteLine("  签名 {0} 字节，钥匙公钥验证: {1}", sig.Length, verifier.VerifySignature(der));
            });

            Run("Cookie / AjaxResult / 下载", () =>
            {
                // Each Page call replaces HttpContext.Current. SetRegionId writes into this first
                // response, and GetRegionId reads the cookie header of the second.
                var context = Page("Default.aspx", null, null);
                AdminBaseService.SetRegionId("540100");
                string cookie = context.Response.Cookies["RegionId"].Value;
                Page("Default.aspx", null, "RegionId=" + cookie);
                Console.WriteLine("  Cookie 存 540100（密文 {0}），下一请求读回 {1}", cookie, AdminBaseService.GetRegionId());
                Console.WriteLine("  " + AjaxResult.Success(5) + " " + AjaxResult.Error("失败"));
                File.WriteAllText(Path.Combine(work, "seal.pdf"), "%PDF-1.4 seal");
                // The same download is run without a referrer and with a same-site referrer so the
                // two responses can be compared.
                foreach (var referrer in new[] { null, "http://localhost/Download.aspx?f=seal.pdf" })
                {
                    var output = new StringWriter();
                    var download = Page("seal.pdf", referrer, null, output);
                    new DownloadHandlerReferrer().ProcessRequest(download);
                    // Flushing pushes the response through the worker request into output before
                    // it is read.
                    download.Response.Flush();
                    Console.WriteLine("  下载 seal.pdf（来源 {0}）: {1} {2}", referrer ?? "无", download.Response.ContentType, output.ToString().Trim());
                }
            });

            Run("剪贴板", () =>
            {
                JalnoTra.Common.ClipBoard.ClipboardHelper.SetClipboard("印章编号001");
                Console.WriteLine("  写入再读回: " + JalnoTra.Common.ClipBoard.ClipboardHelper.GetClipboard());
            });
        }

        static void Run(string job, Action action)
        {
            Console.WriteLine("[" + job + "]");
            // Any exception is caught so later jobs still run. GetBaseException reports the
            // innermost cause.
            try { action(); }
            catch (Exception ex) { Console.WriteLine("  失败: " + ex.GetBaseException().GetType().Name + ": " + ex.GetBaseException().Message); }
        }

        /// <summary>
        /// Long responses are shortened to 120 characters plus an ellipsis; null passes through
        /// unchanged.
        /// </summary>
        static string Cut(string s) => s == null || s.Length <= 120 ? s : s.Substring(0, 120) + "…";

        /// <summary>
        /// 200x120 的白底红色印面
        /// </summary>
        static string SealImage()
        {
            string file = Path.Combine(work, "seal.png");
            using (var bmp = new Bitmap(200, 120))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.FillEllipse(Brushes.Red, 50, 10, 100, 100);
                }
                bmp.Save(file, ImageFormat.Png);
            }
            return file;
        }

        /// <summary>
        /// 业务员（操作员）的 pfx：自签 RSA 证书与私钥
        /// </summary>
        static string OperatorPfx(string password)
        {
            var pair = JalnoTra.Common.CA.Utils.CertUtil.GetRsaKeyPair(1024);
            var name = new Org.BouncyCastle.Asn1.X509.X509Name("CN=业务员");
            var gen = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            // Ticks give each generated certificate a distinct serial.
            gen.SetSerialNumber(BigInteger.ValueOf(DateTime.Now.Ticks));
            gen.SetIssuerDN(name);
            gen.SetSubjectDN(name);
            // Starting validity a day early keeps the certificate valid at use despite small clock
            // differences.
            gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gen.SetNotAfter(DateTime.UtcNow.AddYears(1));
            gen.SetPublicKey(pair.Public);
            var cert = gen.Generate(new Org.BouncyCastle.Crypto.Operators.Asn1SignatureFactory("SHA256WITHRSA", pair.Private));
            var store = new Org.BouncyCastle.Pkcs.Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("op", new Org.BouncyCastle.Pkcs.AsymmetricKeyEntry(pair.Private), new[] { new Org.BouncyCastle.Pkcs.X509CertificateEntry(cert) });
            string file = Path.Combine(work, "operator.pfx");
            // The pfx can only be opened with this same password.
            using (var fs = File.Create(file)) store.Save(fs, password.ToCharArray(), new Org.BouncyCastle.Security.SecureRandom());
            return file;
        }

        /// <summary>
        /// 一次对 work 目录下页面的请求（可带 Referer 与 Cookie 头），成为当前 HttpContext
        /// </summary>
        static HttpContext Page(string page, string referrer, string cookie, TextWriter output = null)
        {
            // Without a writer, response output goes to a throwaway StringWriter.
            var context = new HttpContext(new Request(page, referrer, cookie, output ?? new StringWriter()));
            // Static helpers find the request only through HttpContext.Current.
            HttpContext.Current = context;
            return context;
        }

        class Request : SimpleWorkerRequest
        {
            readonly string referrer, cookie;
            readonly TextWriter output;

            public Request(string page, string referrer, string cookie, TextWriter output)
                : base(page, "", output)
            {
                this.referrer = referrer;
                this.cookie = cookie;
                this.output = output;
            }

            public override string GetKnownRequestHeader(int index)
            {
                // SimpleWorkerRequest supplies neither header itself, so both are injected here. A
                // null value means the header is absent.
                if (index == HeaderReferer) return referrer;
                if (index == HeaderCookie) return cookie;
                return base.GetKnownRequestHeader(index);
            }

            // 应答里的文件（Response.WriteFile）照原样写到输出
            public override void SendResponseFromFile(string filename, long offset, long length)
            {
                // The file is read as text and sliced by offset and length, which suits only small
                // files within int range.
                output.Write(File.ReadAllText(filename).Substring((int)offset, (int)length));
            }
        }
    }
}
