// 代替 USB Key 设备（各厂商 SKF 驱动）：软件 Key。放在设置 SoftKeyDir 指定的目录（环境变量 PRINERA_SOFTKEY_DIR 优先，
// 都没有时为 %APPDATA%\PRINERA\SoftKey），首次使用时制作：PIN（000000）、序列号、标签、一对 SM2 密钥和自签 SM2 证书；
// Key 内文件放在其下 files 目录。所有驱动类都接到这一个 Key。Key 中没有授权信息，CheckLicense 不给授权。
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.X509;

namespace iTextSharp.Prinera.Key
{
    internal static class SoftKey
    {
        private const string DefaultPin = "000000";
        private static readonly object Sync = new object();
        private static readonly SecureRandom Random = new SecureRandom();

        /// <summary>
        /// Key 所在目录
        /// </summary>
        internal static string Dir
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("PRINERA_SOFTKEY_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = ConfigurationManager.AppSettings["SoftKeyDir"];
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PRINERA"), "SoftKey");
                return dir;
            }
        }

        private static string PathOf(string name) => Path.Combine(Dir, name);
        private static string FilesDir => PathOf("files");

        /// <summary>
        /// 打开 Key，首次使用时制作
        /// </summary>
        private static void Open()
        {
            if (File.Exists(PathOf("sm2.key")))
                return;
            Directory.CreateDirectory(FilesDir);
            var gen = new ECKeyPairGenerator();
            gen.Init(new ECKeyGenerationParameters(GMObjectIdentifiers.sm2p256v1, Random));
            AsymmetricCipherKeyPair kp = gen.GenerateKeyPair();
            string sn = Hex.ToHexString(SecureRandom.GetNextBytes(Random, 8)).ToUpperInvariant();

            var cg = new X509V3CertificateGenerator();
            var dn = new X509Name("C=CN,O=PRINERA SoftKey,CN=SoftKey " + sn);
            cg.SetSerialNumber(new BigInteger(64, Random));
            cg.SetIssuerDN(dn);
            cg.SetSubjectDN(dn);
            cg.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            cg.SetNotAfter(DateTime.UtcNow.AddYears(1));
            cg.SetPublicKey(kp.Public);
            cg.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation));
            X509Certificate cert = cg.Generate(new Asn1SignatureFactory("SM3WITHSM2", kp.Private, Random));

            File.WriteAllText(PathOf("pin"), DefaultPin);
            File.WriteAllText(PathOf("sn"), sn);
            File.WriteAllText(PathOf("label"), "SoftKey");
            File.WriteAllBytes(PathOf("cert.der"), cert.GetEncoded());
            File.WriteAllBytes(PathOf("sm2.key"), PrivateKeyInfoFactory.CreatePrivateKeyInfo(kp.Private).GetDerEncoded());
        }

        /// <summary>
        /// 打开 Key 后执行，出错时返回 Code -1 与异常信息
        /// </summary>
        private static T Run<T>(Func<T, T> body) where T : Resp, new()
        {
            var resp = new T();
            try
            {
                lock (Sync)
                {
                    Open();
                    return body(resp);
                }
            }
            catch (Exception ex)
            {
                resp.Code = -1;
                resp.Msg = ex.Message;
                return resp;
            }
        }

        /// <summary>
        /// 校验 PIN，错误时在 resp 中写明
        /// </summary>
        private static bool PinOk(string pin, Resp resp)
        {
            if (pin == File.ReadAllText(PathOf("pin")))
                return true;
            resp.Code = 1;
            resp.Msg = "PIN码错误";
            return false;
        }

        internal static ECPrivateKeyParameters PrivateKey => (ECPrivateKeyParameters)PrivateKeyFactory.CreateKey(File.ReadAllBytes(PathOf("sm2.key")));

        internal static ECPublicKeyParameters PublicKey(ECPrivateKeyParameters key)
        {
            return new ECPublicKeyParameters(key.AlgorithmName, key.Parameters.G.Multiply(key.D).Normalize(), key.PublicKeyParamSet);
        }

        internal static DeviceOperationsResp DeviceOperations() => Run<DeviceOperationsResp>(r => r);

        internal static SetUKeyLabelResp SetUKeyLabel(string label) => Run<SetUKeyLabelResp>(r =>
        {
            File.WriteAllText(PathOf("label"), label ?? string.Empty);
            return r;
        });

        /// <summary>
        /// 读授权信息：软件 Key 中没有授权，不给
        /// </summary>
        internal static CheckLicenseResp CheckLicense() => Run<CheckLicenseResp>(r =>
        {
            r.Code = 1;
            r.Msg = "UKey中没有授权信息";
            r.License = null;
            return r;
        });

        internal static ChangePasswordResp ChangePassword(string oldPin, string newPin) => Run<ChangePasswordResp>(r =>
        {
            if (PinOk(oldPin, r))
                File.WriteAllText(PathOf("pin"), newPin);
            return r;
        });

        internal static VerifyPasswordResp VerifyPassword(string pin) => Run<VerifyPasswordResp>(r =>
        {
            PinOk(pin, r);
            return r;
        });

        internal static DevInfoResp GetDevInfo() => Run<DevInfoResp>(r =>
        {
            r.SerialNumber = File.ReadAllText(PathOf("sn"));
            r.Label = File.ReadAllText(PathOf("label"));
            return r;
        });

        internal static ReadFileResp ReadFile(string name) => Run<ReadFileResp>(r =>
        {
            string file = Path.Combine(FilesDir, name);
            if (File.Exists(file))
            {
                r.File = File.ReadAllBytes(file);
            }
            else
            {
                r.Code = 2;
                r.Msg = "文件不存在：" + name;
            }
            return r;
        });

        internal static ReadFileResp ReadFile(string name, string pin)
        {
            var r = VerifyPassword(pin);
            return r.Code != 0 ? new ReadFileResp { Code = r.Code, Msg = r.Msg } : ReadFile(name);
        }

        private static string[] FileNames() => Directory.GetFiles(FilesDir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();

        internal static GetFilesResp GetFiles() => Run<GetFilesResp>(r =>
        {
            r.Files = FileNames();
            return r;
        });

        internal static ReadFileListResp ReadFileList(string pin) => Run<ReadFileListResp>(r =>
        {
            if (PinOk(pin, r))
                r.Files = FileNames();
            return r;
        });

        internal static GetUKeyCertificateResp GetUKeyCertificate(string pin) => Run<GetUKeyCertificateResp>(r =>
        {
            if (PinOk(pin, r))
                r.Certificate = new X509CertificateParser().ReadCertificate(File.ReadAllBytes(PathOf("cert.der")));
            return r;
        });

        /// <summary>
        /// 把印章数据写入 Key 文件 name
        /// </summary>
        internal static GenSealResp GenSeal(string pin, byte[] seal, string name) => Run<GenSealResp>(r =>
        {
            if (PinOk(pin, r))
                File.WriteAllBytes(Path.Combine(FilesDir, name), seal);
            return r;
        });

        /// <summary>
        /// 导入 CA 签发的证书，替换 Key 中的证书
        /// </summary>
        internal static Resp ImportCert(string pin, byte[] cert) => Run<Resp>(r =>
        {
            if (PinOk(pin, r))
                File.WriteAllBytes(PathOf("cert.der"), new X509CertificateParser().ReadCertificate(cert).GetEncoded());
            return r;
        });

        internal static DeleteFilesResp DeleteFiles(string[] names) => Run<DeleteFilesResp>(r =>
        {
            foreach (string name in names)
                File.Delete(Path.Combine(FilesDir, name));
            return r;
        });

        internal static bool WriteFile(string name, byte[] data, ref string err)
        {
            var r = Run<Resp>(x =>
            {
                File.WriteAllBytes(Path.Combine(FilesDir, name), data);
                return x;
            });
            err = r.Msg;
            return r.Code == 0;
        }

        /// <summary>
        /// 用 Key 的 SM2 私钥签名原文（SM3withSM2，默认用户 ID），返回 DER 编码的签名值
        /// </summary>
        internal static SignedDataResp SignECCData(string pin, byte[] data) => Run<SignedDataResp>(r =>
        {
            if (PinOk(pin, r))
            {
                ISigner signer = SignerUtilities.GetSigner(GMObjectIdentifiers.sm2sign_with_sm3);
                signer.Init(true, new ParametersWithRandom(PrivateKey, Random));
                signer.BlockUpdate(data, 0, data.Length);
                r.SignedData = signer.GenerateSignature();
            }
            return r;
        });

        /// <summary>
        /// 用 Key 的密钥对制作证书请求（PKCS#10，SM3withSM2）
        /// </summary>
        internal static Pkcs10CertificationRequest GenP10(string pin, X509Name subject, Resp r)
        {
            lock (Sync)
            {
                Open();
                if (!PinOk(pin, r))
                    return null;
                ECPrivateKeyParameters key = PrivateKey;
                return new Pkcs10CertificationRequest(new Asn1SignatureFactory("SM3WITHSM2", key, Random), subject, PublicKey(key), null);
            }
        }
    }
}
