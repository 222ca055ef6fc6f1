// 服务替身的数据与测试 CA：代替电子印章服务器的印章库（data.json 载入内存）和签发证书的 CA。
// 启动时生成 SM2 测试根证书（RSA 根证书首次需要时生成），每枚印章、每家单位各一对 SM2 密钥及其证书。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace ServiceStandIn
{
    /// <summary>印章（SignetsItem 的字段，加上服务器端才有的密码、有效期、身份证号）</summary>
    public class Seal
    {
        public string ESignetID, ESignetTimesSignID, KeySn, SignetName, CorpName, CreditCode, RegionCode, RegionName, AdminPhone,
            AssignPhone = "", CAType = "SM2", IsAssign = "False", IsHandwriting = "False", AssignCount = "0", AssignEndTime = "",
            Impression_W = "40", Impression_H = "40";
        public int IsTimesSign = 1, TimesSignCount;
        // 以下不随印章列表下发
        public string Password, EndDate, IdCard;
        [JsonIgnore] public AsymmetricCipherKeyPair Key;
        [JsonIgnore] public Org.BouncyCastle.X509.X509Certificate Cert;
        [JsonIgnore] public string ImpressionBase64, SealCode;

        [JsonIgnore] public bool Assigned => bool.TryParse(IsAssign, out var b) && b;
        [JsonIgnore] public bool Expired => (!string.IsNullOrEmpty(EndDate) && DateTime.Parse(EndDate) < DateTime.Today)
            || (Assigned && !string.IsNullOrEmpty(AssignEndTime) && DateTime.Parse(AssignEndTime) <= DateTime.Today);
        [JsonIgnore] public bool UsedUp => (IsTimesSign == 1 && TimesSignCount <= 0) || (Assigned && int.Parse(AssignCount) <= 0);

        /// <summary>下发给客户端的 SignetsItem</summary>
        public JObject ToItem()
        {
            var o = JObject.FromObject(this);
            o.Remove("Password"); o.Remove("EndDate"); o.Remove("IdCard");
            o["ImpressionBase64"] = ImpressionBase64;
            return o;
        }
    }

    public static class Store
    {
        public static List<Seal> Seals = new List<Seal>();
        public static string RegionPass;
        /// <summary>data.json 全文（其它服务的账号、密钥、口令）</summary>
        public static JObject Data;
        /// <summary>单位（统一信用代码）+ 算法（SM2/RSA）→ 服务器端签名密钥与证书，首次用到时生成</summary>
        static readonly Dictionary<string, Tuple<AsymmetricCipherKeyPair, Org.BouncyCastle.X509.X509Certificate>> corps =
            new Dictionary<string, Tuple<AsymmetricCipherKeyPair, Org.BouncyCastle.X509.X509Certificate>>();

        public static void Load(string file)
        {
            var data = Data = JObject.Parse(File.ReadAllText(file, Encoding.UTF8));
            RegionPass = (string)data["RegionPass"];
            Seals = data["Seals"].ToObject<List<Seal>>();
            foreach (var s in Seals)
            {
                s.Key = Ca.NewSm2();
                s.Cert = Ca.Issue(Ca.Name(s.SignetName, s.CorpName, s.CreditCode + "(" + s.KeySn + ")"), s.Key.Public, 365);
                s.ImpressionBase64 = Convert.ToBase64String(SealImage(s.SignetName));
                s.SealCode = Des.Encrypt(s.KeySn + "|" + s.ESignetID);
            }
        }

        /// <summary>单位的服务器端密钥（rsa 为真时 RSA-2048，否则 SM2）；单位不在印章库中返回 null</summary>
        public static Tuple<AsymmetricCipherKeyPair, Org.BouncyCastle.X509.X509Certificate> Corp(string creditCode, bool rsa)
        {
            var s = Seals.FirstOrDefault(x => !string.IsNullOrEmpty(creditCode) && x.CreditCode == creditCode);
            if (s == null) return null;
            string id = creditCode + (rsa ? "/RSA" : "/SM2");
            if (!corps.ContainsKey(id))
            {
                var k = rsa ? Ca.NewRsa() : Ca.NewSm2();
                corps[id] = Tuple.Create(k, Ca.Issue(Ca.Name(s.CorpName, s.CorpName, s.CreditCode), k.Public, 365));
            }
            return corps[id];
        }

        public static Seal ByKeySn(string keySn) => Seals.FirstOrDefault(s => string.Equals(s.KeySn, keySn, StringComparison.OrdinalIgnoreCase));

        /// <summary>红色圆形印模 PNG（160×160，透明底）；无 GDI+ 时退回 1×1 透明 PNG</summary>
        static byte[] SealImage(string name)
        {
            try
            {
                using (var bmp = new Bitmap(160, 160))
                using (var g = Graphics.FromImage(bmp))
                using (var pen = new Pen(Color.Red, 6))
                using (var ms = new MemoryStream())
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.Clear(Color.Transparent);
                    g.DrawEllipse(pen, 5, 5, 150, 150);
                    var star = Enumerable.Range(0, 10).Select(i =>
                    {
                        double r = i % 2 == 0 ? 28 : 11, a = Math.PI / 2 + i * Math.PI / 5;
                        return new PointF((float)(80 + r * Math.Cos(a)), (float)(80 - r * Math.Sin(a)));
                    }).ToArray();
                    g.FillPolygon(Brushes.Red, star);
                    // 名称一行写在五角星下方，字号缩到放得下
                    float size = 12f;
                    while (size > 5f && g.MeasureString(name ?? "", new Font(FontFamily.GenericSansSerif, size)).Width > 95) size -= 0.5f;
                    using (var font = new Font(FontFamily.GenericSansSerif, size))
                        g.DrawString(name ?? "", font, Brushes.Red, new RectangleF(10, 112, 140, 30), new StringFormat { Alignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap });
                    bmp.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
            catch (Exception)
            {
                return Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");
            }
        }
    }

    /// <summary>测试 CA：SM2 根（SM3withSM2）签 SM2 证书，RSA 根（SHA256withRSA）签 RSA 证书</summary>
    public static class Ca
    {
        static readonly SecureRandom rnd = new SecureRandom();
        static AsymmetricCipherKeyPair sm2Root, rsaRoot;
        static Org.BouncyCastle.X509.X509Certificate sm2RootCert, rsaRootCert;
        static long serial = DateTime.UtcNow.Ticks;

        public static AsymmetricCipherKeyPair NewSm2()
        {
            var g = new ECKeyPairGenerator("EC");
            g.Init(new ECKeyGenerationParameters(GMObjectIdentifiers.sm2p256v1, rnd));
            return g.GenerateKeyPair();
        }

        public static AsymmetricCipherKeyPair NewRsa()
        {
            var g = new RsaKeyPairGenerator();
            g.Init(new RsaKeyGenerationParameters(BigInteger.ValueOf(0x10001), rnd, 2048, 25));
            return g.GenerateKeyPair();
        }

        public static X509Name Name(string cn, string o, string ou) =>
            new X509Name("C=CN,O=" + Clean(o) + ",OU=" + Clean(ou) + ",CN=" + Clean(cn));

        static string Clean(string s) => (s ?? "").Replace(",", "").Replace("=", "").Replace("+", "");

        /// <summary>为公钥签发证书：EC（SM2）钥由 SM2 根签，RSA 钥由 RSA 根签</summary>
        public static Org.BouncyCastle.X509.X509Certificate Issue(X509Name subject, AsymmetricKeyParameter pub, int days)
        {
            bool rsa = pub is RsaKeyParameters;
            if (sm2Root == null)
            {
                sm2Root = NewSm2();
                sm2RootCert = Make(new X509Name("C=CN,O=ServiceStandIn,CN=ServiceStandIn SM2 Test CA"), sm2Root.Public, null, null, "SM3WITHSM2", sm2Root.Private, 3650);
            }
            if (rsa && rsaRoot == null)
            {
                rsaRoot = NewRsa();
                rsaRootCert = Make(new X509Name("C=CN,O=ServiceStandIn,CN=ServiceStandIn RSA Test CA"), rsaRoot.Public, null, null, "SHA256WITHRSA", rsaRoot.Private, 3650);
            }
            return rsa ? Make(subject, pub, rsaRootCert, rsaRoot.Public, "SHA256WITHRSA", rsaRoot.Private, days)
                       : Make(subject, pub, sm2RootCert, sm2Root.Public, "SM3WITHSM2", sm2Root.Private, days);
        }

        static Org.BouncyCastle.X509.X509Certificate Make(X509Name subject, AsymmetricKeyParameter pub, Org.BouncyCastle.X509.X509Certificate issuer,
            AsymmetricKeyParameter issuerPub, string alg, AsymmetricKeyParameter signKey, int days)
        {
            var g = new X509V3CertificateGenerator();
            g.SetSerialNumber(BigInteger.ValueOf(System.Threading.Interlocked.Increment(ref serial)));
            g.SetIssuerDN(issuer == null ? subject : issuer.SubjectDN);
            g.SetSubjectDN(subject);
            g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            g.SetNotAfter(DateTime.UtcNow.AddDays(days));
            g.SetPublicKey(pub);
            g.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(issuer == null));
            g.AddExtension(X509Extensions.KeyUsage, true, issuer == null
                ? new KeyUsage(KeyUsage.KeyCertSign | KeyUsage.CrlSign)
                : new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation));
            return g.Generate(new Asn1SignatureFactory(alg, signKey, rnd));
        }

        /// <summary>按 PKCS#10 签发：验签通过才签，主题与公钥取自请求；不合格返回 null</summary>
        public static Org.BouncyCastle.X509.X509Certificate IssueFromP10(string p10Base64, int days, X509Name subject = null)
        {
            try
            {
                var p10 = new Pkcs10CertificationRequest(Convert.FromBase64String(p10Base64.Trim()));
                if (!p10.Verify()) return null;
                return Issue(subject ?? p10.GetCertificationRequestInfo().Subject, p10.GetPublicKey(), days);
            }
            catch (Exception) { return null; }
        }

        public static byte[] SignSm2(AsymmetricKeyParameter key, byte[] data) => Sign(key, data, "SM3withSM2");

        public static byte[] Sign(AsymmetricKeyParameter key, byte[] data, string alg)
        {
            var s = SignerUtilities.GetSigner(alg);
            s.Init(true, key);
            s.BlockUpdate(data, 0, data.Length);
            return s.GenerateSignature();
        }
    }

    /// <summary>印章码加解密：DES/CBC/PKCS7，Key = IV = "PRINERA8"，密文 base64（与 002 Encrypt.DESDecrypt 一致）</summary>
    public static class Des
    {
        static readonly byte[] key = Encoding.ASCII.GetBytes("PRINERA8");

        public static string Encrypt(string text)
        {
            using (var des = DES.Create())
            using (var t = des.CreateEncryptor(key, key))
            {
                var b = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(t.TransformFinalBlock(b, 0, b.Length));
            }
        }

        public static string Decrypt(string b64)
        {
            try
            {
                using (var des = DES.Create())
                using (var t = des.CreateDecryptor(key, key))
                {
                    var b = Convert.FromBase64String(b64);
                    return Encoding.UTF8.GetString(t.TransformFinalBlock(b, 0, b.Length));
                }
            }
            catch (Exception) { return null; }
        }
    }
}
