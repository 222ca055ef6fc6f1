// 服务替身：电子印章服务器（ServerUrl，009 SelvaRa.API.ESignetHelper 所调）与签名服务器（ServiceUrlPrinera，
// 002 frmSocketDll.SignCallBackEvent 的 signData/SM2Sign、天津接口）的替身，以及 ZHCertHelper.ApplyAdminCert 的 CA。
// 请求与回答的格式即调用方（SelvaRa ESignetHelper 与 005 模型、002 PrineraSignHelper、TJESealHelper、ZHCertHelper）所发、所读的格式。
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace ServiceStandIn
{
    /// <summary>电子印章服务器：印章列表、证书、签章次数、签章日志、签章密码</summary>
    public static class ESignetServer
    {
        /// <summary>APIReturn / APIReturnMod 形状：Code 为 ErrorCode 的数值</summary>
        public static JObject Ret(int code, string msg, JToken data = null)
        {
            var o = new JObject { ["Code"] = code, ["Msg"] = msg };
            if (data != null) o["Data"] = data;
            return o;
        }

        static Seal Find(Req r) => Store.Seals.FirstOrDefault(s => s.ESignetID == r["ESignetID"] && string.Equals(s.KeySn, r["keySN"], StringComparison.OrdinalIgnoreCase));

        public static void Register()
        {
            Program.Map("api/ESignet/GetSignets", r =>
            {
                var q = Store.Seals.Where(s =>
                    (string.IsNullOrEmpty(r["KeySn"]) || string.Equals(s.KeySn, r["KeySn"], StringComparison.OrdinalIgnoreCase))
                    && (string.IsNullOrEmpty(r["CorpId"]) || s.CreditCode == r["CorpId"])
                    && (string.IsNullOrEmpty(r["Phone"]) || s.AdminPhone == r["Phone"] || s.AssignPhone == r["Phone"])).ToList();
                if (q.Count == 0) return Ret(1, "未找到印章");
                return Ret(0, "成功", new JObject { ["Signets"] = new JArray(q.Select(s => s.ToItem())) });
            });

            // 单位的服务器端密钥：默认 SM2；请求带 CAType "RSA" 或 Algorithm 含 RSA 时用该单位的 RSA 密钥
            Func<Req, bool> rsa = r => string.Equals(r["CAType"], "RSA", StringComparison.OrdinalIgnoreCase)
                || (r["Algorithm"] ?? "").IndexOf("RSA", StringComparison.OrdinalIgnoreCase) >= 0;
            Program.Map("api/ESignet/ClientGetServerCert", r =>
            {
                var corp = Store.Corp(r["CreditCode"], rsa(r));
                if (corp == null) return Ret(10005, "单位不存在");
                return Ret(0, "成功", new JObject { ["CertData"] = Convert.ToBase64String(corp.Item2.GetEncoded()) });
            });

            Program.Map("api/ESignet/ServerSign", r =>
            {
                var corp = Store.Corp(r["CreditCode"], rsa(r));
                if (corp == null) return Ret(10005, "单位不存在");
                byte[] data;
                try { data = Convert.FromBase64String(r["Data"]); } catch { return Ret(10007, "数据格式错误"); }
                string alg = rsa(r) ? "SHA256withRSA" : "SM3withSM2";
                return Ret(0, "成功", Convert.ToBase64String(Ca.Sign(corp.Item1.Private, data, alg)));
            });

            Program.Map("api/ESignet/ClientGetCert", r =>
            {
                var s = Find(r);
                if (s == null) return Ret(10006, "印章不存在");
                if (s.Password != r["SignaturePwd"]) return Ret(10004, "签章密码错误");
                if (s.Expired) return Ret(20001, "印章已过期");
                if (s.UsedUp) return Ret(20001, "印章签章次数已用完");
                string p10 = null;
                try { p10 = (string)JObject.Parse(r["certInfo"] ?? "{}")["p10String"]; } catch { }
                var cert = p10 == null ? null : Ca.IssueFromP10(p10, 365);
                if (cert == null) return Ret(10007, "证书请求无效");
                return Ret(0, "成功", new JObject { ["CertData"] = Convert.ToBase64String(cert.GetEncoded()) });
            });

            Program.Map("api/ESignet/VerifySignPassword", r =>
            {
                var s = Store.ByKeySn(r["KeySn"]);
                if (s == null) return Ret(10006, "印章不存在");
                return s.Password == r["SignaturePwd"] ? Ret(0, "成功") : Ret(10004, "签章密码错误");
            });

            Program.Map("api/ESignet/TimesSignSuccess", r =>
            {
                var s = Find(r);
                if (s == null || s.ESignetTimesSignID != r["ESignetTimesSignID"]) return Ret(10006, "印章不存在");
                int n = int.TryParse(r["Count"], out var c) && c > 0 ? c : 1;
                if (s.TimesSignCount < n || (s.Assigned && int.Parse(s.AssignCount) < n)) return Ret(20001, "印章签章次数已用完");
                s.TimesSignCount -= n;
                if (s.Assigned) s.AssignCount = (int.Parse(s.AssignCount) - n).ToString();
                return Ret(0, "成功");
            });

            // 签章日志：调用方不读回，只确认日志所记的印章存在
            Program.Map("api/ESignet/AddSignLog", r => Store.ByKeySn(r["KeySn"]) == null ? Ret(10006, "印章不存在") : Ret(0, "成功"));
        }
    }

    /// <summary>签名服务器：用印章的 SM2 私钥真签名，签名值用请求方的临时公钥加密返回；天津印章列表；证书申请</summary>
    public static class SignServer
    {
        static JObject Refuse(string msg) => new JObject { ["iserror"] = "true", ["msg"] = msg, ["data"] = "" };

        public static string Sm3Hex(string s)
        {
            var d = DigestUtilities.CalculateDigest("SM3", Encoding.UTF8.GetBytes(s ?? ""));
            return Hex.ToHexString(d).ToUpperInvariant();
        }

        /// <summary>SM2SignRequest ::= SEQUENCE { tbs SEQUENCE { sealCode UTF8, password UTF8, data OCTET STRING, regionPass UTF8, publicKey SubjectPublicKeyInfo }, signature BIT STRING }</summary>
        static object Sm2Sign(Req r)
        {
            AsymmetricKeyParameter pub;
            string sealCode, pwd, regionPass;
            byte[] data;
            try
            {
                var seq = Asn1Sequence.GetInstance(Convert.FromBase64String(r.Body.Trim().Trim('"')));
                var tbs = Asn1Sequence.GetInstance(seq[0]);
                sealCode = DerUtf8String.GetInstance(tbs[0]).GetString();
                pwd = DerUtf8String.GetInstance(tbs[1]).GetString();
                data = Asn1OctetString.GetInstance(tbs[2]).GetOctets();
                regionPass = DerUtf8String.GetInstance(tbs[3]).GetString();
                pub = PublicKeyFactory.CreateKey(SubjectPublicKeyInfo.GetInstance(tbs[4]));
                var v = SignerUtilities.GetSigner("SM3withSM2");
                v.Init(false, pub);
                var tb = tbs.GetEncoded(Asn1Encodable.Der);
                v.BlockUpdate(tb, 0, tb.Length);
                if (!v.VerifySignature(DerBitString.GetInstance(seq[1]).GetOctets())) return Refuse("请求签名无效");
            }
            catch (Exception) { return Refuse("请求格式错误"); }

            var plain = Des.Decrypt(sealCode);
            var seal = plain == null ? null : Store.ByKeySn(plain.Split('|')[0]);
            if (seal == null) return Refuse("印章不存在");
            if (Sm3Hex(seal.Password) != pwd.Replace(" ", "").ToUpperInvariant()) return Refuse("印章密码错误");
            if (!string.IsNullOrEmpty(Store.RegionPass) && regionPass != Store.RegionPass) return Refuse("区域授权码无效");
            if (seal.Expired) return Refuse("印章已过期");

            var sig = Ca.SignSm2(seal.Key.Private, data);
            var eng = new SM2Engine();
            eng.Init(true, new ParametersWithRandom(pub, new SecureRandom()));
            var enc = eng.ProcessBlock(sig, 0, sig.Length);
            var resData = new DerSequence(new DerOctetString(enc));
            return new JObject { ["iserror"] = "false", ["msg"] = "", ["data"] = Convert.ToBase64String(resData.GetEncoded()) };
        }

        public static void Register()
        {
            Program.Map("signData/SM2Sign", Sm2Sign);
            Program.Map("ESCustomApi/esealCalnobex/SM2SignWithPassword.do", Sm2Sign);

            Program.Map("ESCustomApi/esealCalnobex/GetESealList.do", r =>
            {
                var q = Store.Seals.Where(s => s.CreditCode == r["taxNo"] && (string.IsNullOrEmpty(r["idcard"]) || s.IdCard == r["idcard"])).ToList();
                if (q.Count == 0) return Refuse("未找到印章");
                return new JObject
                {
                    ["iserror"] = "false", ["msg"] = "",
                    ["data"] = new JArray(q.Select(s => new JObject
                    {
                        ["sealCode"] = s.SealCode, ["sealName"] = s.SignetName, ["keySn"] = s.KeySn, ["sealImage"] = s.ImpressionBase64,
                        ["width"] = int.Parse(s.Impression_W), ["height"] = int.Parse(s.Impression_H),
                        ["cert"] = Convert.ToBase64String(s.Cert.GetEncoded()),
                    }))
                };
            });

            Program.Map("cert/applyAdminCert", r =>
            {
                int years = int.TryParse(r["validity"], out var y) && y > 0 ? y : 1;
                var cert = string.IsNullOrEmpty(r["p10"]) ? null : Ca.IssueFromP10(r["p10"], 365 * years);
                if (cert == null) return new JObject { ["ret"] = 1, ["msg"] = "证书请求无效", ["data"] = null };
                return new JObject { ["ret"] = 0, ["msg"] = "success", ["data"] = new JObject { ["signCert"] = Convert.ToBase64String(cert.GetEncoded()) } };
            });
        }
    }
}
