// 服务替身：007（JalnoTra.Common）调用的其它外部服务——KeyOrderService.aspx（制章进度）、招行聚合支付（总答未支付）、
// 微信小程序 token 与订阅消息、联盟链存证、OCR/CommonServices 与西藏 CA 的 SOAP 服务、SOF_Map 的本地密钥服务（软件 GM3000）。
// 账号、密钥、口令取自 data.json；请求与回答的格式即 007 各调用方所发、所读的格式。
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.X509;

namespace ServiceStandIn
{
    public static class OtherServices
    {
        static string Cfg(string section, string key) => (string)Store.Data[section]?[key];

        static string Md5(string s) =>
            string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));

        static string NewToken() => Guid.NewGuid().ToString("N");

        public static void Register()
        {
            KeyOrder();
            Cmb();
            WeChat();
            Blockchain();
            Soap();
            Sof.Register();
        }

        /// <summary>制章进度：记下每个 hid 的最新状态</summary>
        static void KeyOrder()
        {
            var states = new Dictionary<string, string>();
            Program.Map("ServiceAsmx/KeyOrderService.aspx", r =>
            {
                string hid = r["hid"];
                if (string.IsNullOrEmpty(hid)) return ESignetServer.Ret(10003, "缺少 hid");
                if (r.Method == "GET") return new JObject { ["hid"] = hid, ["State"] = states.TryGetValue(hid, out var st) ? st : null };
                states[hid] = r["State"];
                return new JObject { ["Code"] = 0, ["Msg"] = "成功", ["hid"] = hid, ["State"] = r["State"] };
            });
        }

        /// <summary>招行聚合支付：验 apisign 后作答；替身里没有付过款的订单，所以一律未支付</summary>
        static void Cmb()
        {
            Func<string, Func<JObject, JObject, JObject>, Func<Req, object>> api = (name, answer) => r =>
            {
                var h = r.Headers;
                string expect = Md5("appid=" + h["appid"] + "&secret=" + Cfg("CMB", "Secret") + "&sign=" + r["sign"] + "&timestamp=" + h["timestamp"]);
                var resp = new JObject { ["version"] = "0.0.1", ["encoding"] = "UTF-8", ["signMethod"] = "01", ["sign"] = "" };
                if (h["appid"] != Cfg("CMB", "AppId") || !string.Equals(h["apisign"], expect, StringComparison.OrdinalIgnoreCase))
                {
                    resp["returnCode"] = "FAIL"; resp["respMsg"] = "apisign 验签失败";
                    return resp;
                }
                JObject biz;
                try { biz = JObject.Parse(r["biz_content"] ?? "{}"); } catch { biz = new JObject(); }
                var outBiz = new JObject();
                foreach (var k in new[] { "merId", "orderId", "origOrderId", "userId", "billDate" })
                    if (biz[k] != null) outBiz[k] = biz[k];
                resp["returnCode"] = "SUCCESS";
                var a = answer(biz, outBiz);
                foreach (var p in a.Properties()) resp[p.Name] = p.Value;
                resp["biz_content"] = outBiz.ToString(Formatting.None);
                return resp;
            };
            string b = "polypay/v1.0/mchorders/";
            Program.Map(b + "orderquery", api("orderquery", (i, o) => { o["tradeState"] = "P"; return new JObject { ["respCode"] = "SUCCESS", ["respMsg"] = "订单未支付" }; }));
            Program.Map(b + "close", api("close", (i, o) => new JObject { ["respCode"] = "SUCCESS", ["respMsg"] = "订单已关闭" }));
            Program.Map(b + "refund", api("refund", (i, o) => new JObject { ["respCode"] = "FAIL", ["errCode"] = "ORDER_NOT_PAID", ["respMsg"] = "订单未支付，不能退款" }));
            Program.Map(b + "refundquery", api("refundquery", (i, o) => new JObject { ["respCode"] = "FAIL", ["errCode"] = "REFUND_NOT_EXIST", ["respMsg"] = "退款单不存在" }));
            Program.Map(b + "statementurl", api("statementurl", (i, o) => new JObject { ["respCode"] = "FAIL", ["errCode"] = "NO_STATEMENT", ["respMsg"] = "当日无交易，无对账单" }));
        }

        /// <summary>微信：appid/secret 换 access_token，凭 token 发订阅消息（存下以便读回）</summary>
        static void WeChat()
        {
            var tokens = new HashSet<string>();
            var messages = new JArray();
            Program.Map("cgi-bin/token", r =>
            {
                // The token handler checks only appid and secret and ignores grant_type, whereas
                // WeChat also requires grant_type=client_credential and rejects a request that
                // lacks it.
                if (r["appid"] != Cfg("WeChat", "AppId")) return new JObject { ["errcode"] = 40013, ["errmsg"] = "invalid appid" };
                if (r["secret"] != Cfg("WeChat", "Secret")) return new JObject { ["errcode"] = 40125, ["errmsg"] = "invalid appsecret" };
                // A token issued here is added to the set and never removed, so it stays valid for
                // the life of the process despite the expires_in of 7200, and older tokens keep
                // working after a new one is issued; WeChat expires each token after expires_in
                // seconds and retires the previous token shortly after a new one is fetched.
                string t = NewToken();
                tokens.Add(t);
                return new JObject { ["access_token"] = t, ["expires_in"] = 7200 };
            });
            Program.Map("cgi-bin/message/wxopen/template/uniform_send", r =>
            {
                if (r.Query["access_token"] == null || !tokens.Contains(r.Query["access_token"])) return new JObject { ["errcode"] = 40001, ["errmsg"] = "invalid credential" };
                if (string.IsNullOrEmpty(r["touser"])) return new JObject { ["errcode"] = 40003, ["errmsg"] = "invalid openid" };
                messages.Add(r.Fields);
                return new JObject { ["errcode"] = 0, ["errmsg"] = "ok" };
            });
            Program.Map("wechat/messages", r => messages);
        }

        /// <summary>联盟链：登录取 token；上链（issueAssets）、查资产（getAssetsContent）、取附件（getAssetsAnnex）</summary>
        static void Blockchain()
        {
            var tokens = new HashSet<string>();
            var assets = new Dictionary<string, JObject>();
            var annex = new Dictionary<string, string>();
            Program.Map("logon/logonForInner", r =>
            {
                if (r["userName"] != Cfg("Blockchain", "UserName") || r["password"] != Cfg("Blockchain", "Password"))
                    return new JObject { ["success"] = "false", ["msg"] = "用户名或密码错误" };
                string t = NewToken();
                tokens.Add(t);
                return new JObject { ["success"] = "true", ["data"] = t };
            });
            Func<int, string, JToken, JObject> ret = (code, msg, data) =>
                new JObject { ["code"] = code == 200 ? 0 : 1, ["data"] = new JObject { ["errCode"] = code, ["errMsg"] = msg, ["data"] = data } };
            Program.Map("logon/executeDbcInterface", r =>
            {
                if (r.Headers["token"] == null || !tokens.Contains(r.Headers["token"])) return ret(401, "token无效", null);
                var p = r.Fields["params"] as JObject ?? new JObject();
                string id = (string)p["assetsid"];
                switch (r["method"])
                {
                    case "issueAssets":
                        {
                            string newId = NewToken();
                            var files = new JArray();
                            var sha = SHA256.Create();
                            foreach (JObject f in (p["assetscontents"] as JArray ?? new JArray()).OfType<JObject>())
                            {
                                string key = NewToken();
                                annex[newId + "/" + key] = (string)f["filecontent"];
                                files.Add(new JObject
                                {
                                    ["filename"] = f["filename"], ["fileformat"] = f["fileformat"], ["filesize"] = f["filesize"],
                                    ["filekey"] = key, ["fileid"] = key,
                                    ["holdhash"] = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes((string)f["filecontent"] ?? "")).Select(b => b.ToString("x2"))),
                                });
                            }
                            assets[newId] = new JObject
                            {
                                ["assetsid"] = newId, ["assetsname"] = p["assetsname"], ["holdtime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                ["status"] = "1", ["holdhash"] = files.Count > 0 ? files[0]["holdhash"] : "", ["high"] = assets.Count + 1,
                                ["assetslevel"] = "1", ["assetslbel"] = p["assetslbel"], ["file"] = files,
                            };
                            return ret(200, "ok", new JObject { ["assetsid"] = newId });
                        }
                    case "getAssetsContent":
                        return id != null && assets.ContainsKey(id) ? ret(200, "ok", assets[id]) : ret(404, "资产不存在", null);
                    case "getAssetsAnnex":
                        return id != null && annex.TryGetValue(id + "/" + (string)p["filekey"], out var content)
                            ? ret(200, "ok", new JObject { ["content"] = content }) : ret(404, "附件不存在", null);
                }
                return ret(400, "未知方法", null);
            });
        }

        /// <summary>SOAP：OCR 营业执照识别（验 Token 与 Sign，识别结果是替身）、西藏 CA generateCert（测试 CA 真签证书）</summary>
        static void Soap()
        {
            XNamespace tempuri = "http://tempuri.org/";
            Program.Map("soap:OCR_BusinessLicense", r =>
            {
                var auth = r.SoapHeader?.Elements().FirstOrDefault(e => e.Name.LocalName == "Authentication");
                Func<string, string> a = n => auth?.Elements().FirstOrDefault(e => e.Name.LocalName == n)?.Value ?? "";
                string ts = a("TimeStamp"), s1 = Cfg("CommonServices", "Salt1"), s2 = Cfg("CommonServices", "Salt2"), hk = Cfg("CommonServices", "SOAPHeaderKey");
                string token = ts.Length > 0 && (ts[ts.Length - 1] - '0') % 2 == 1 ? Md5(s1 + ts + s2 + hk) : Md5(s2 + ts + s1 + hk);
                JObject answer;
                string body = r.SoapOp.Elements().FirstOrDefault(e => e.Name.LocalName == "Body")?.Value ?? "{}";
                if (ts.Length == 0 || !string.Equals(a("Token"), token, StringComparison.OrdinalIgnoreCase))
                    answer = new JObject { ["code"] = "2", ["msg"] = "身份验证失败" };
                else
                {
                    var map = JsonConvert.DeserializeObject<Dictionary<string, object>>(body);
                    string plain = string.Concat(map.OrderBy(kv => kv.Key).Where(kv => kv.Key.ToLower() != "sign").Select(kv => kv.Key + "=" + kv.Value?.ToString() + "&"));
                    string sign = map.TryGetValue("Sign", out var sg) ? sg?.ToString() : null;
                    if (!string.Equals(sign, Md5(plain + Cfg("CommonServices", "ProjectKey")), StringComparison.OrdinalIgnoreCase))
                        answer = new JObject { ["code"] = "3", ["msg"] = "签名错误" };
                    else
                    {
                        byte[] img;
                        try { img = Convert.FromBase64String(map["Img"]?.ToString() ?? ""); } catch { img = new byte[0]; }
                        string fmt = img.Length > 3 && img[0] == 0x89 && img[1] == 'P' ? "png" : img.Length > 2 && img[0] == 0xFF && img[1] == 0xD8 ? "jpg" : "unknown";
                        answer = img.Length == 0 ? new JObject { ["code"] = "4", ["msg"] = "图片为空" }
                            : new JObject { ["code"] = "0", ["msg"] = "识别成功", ["data"] = new JObject { ["format"] = fmt, ["size"] = img.Length } };
                    }
                }
                return Reply.Soap(r, new XElement(tempuri + "OCR_BusinessLicenseResponse",
                    new XElement(tempuri + "OCR_BusinessLicenseResult", answer.ToString(Formatting.None))));
            });

            XNamespace xz = "com.alritec.hxra.client.services.XiZangCertServicesEndPoint";
            Program.Map("soap:generateCert", r =>
            {
                Func<int, string> arg = i => r.SoapOp.Elements().FirstOrDefault(e => e.Name.LocalName == "arg" + i)?.Value;
                X509Name dn = null;
                try { if (!string.IsNullOrEmpty(arg(3))) dn = new X509Name(arg(3)); } catch { }
                int years = int.TryParse(arg(5), out var y) && y > 0 ? y : 1;
                var cert = string.IsNullOrEmpty(arg(2)) ? null : Ca.IssueFromP10(arg(2), 365 * years, dn);
                string xml = cert == null ? "<Root><Success>1</Success><Msg>证书请求无效</Msg></Root>"
                    : "<Root><Success>2</Success><Scert>" + Convert.ToBase64String(cert.GetEncoded()) + "</Scert></Root>";
                return Reply.Soap(r, new XElement(xz + "generateCertResponse", new XElement("return", xml)));
            });
        }
    }

    /// <summary>SOF 本地密钥服务替身（代替 127.0.0.1:51235/alpha 上驱动 GM3000 的服务）：一只软件钥匙，容器证书与文件都在内存里；
    /// 只有调用方（LMUKeyUtil.GenSignet_SOF 与测试）用到的函数</summary>
    public static class Sof
    {
        const int SAR_FAIL = 0x0A000001, SAR_INDATALENERR = 0x0A000010, SAR_CERTNOTFOUND = 0x0A00001C,
            SAR_DEVICE_REMOVED = 0x0A000023, SAR_PIN_INCORRECT = 0x0A000024, SAR_FILE_ALREADY_EXIST = 0x0A00002F, SAR_FILE_NOT_EXIST = 0x0A000031;

        // 容器名 → 密钥用途（keySpec）→ 证书（base64）
        static readonly Dictionary<string, Dictionary<int, string>> containers = new Dictionary<string, Dictionary<int, string>>();
        static readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        static string Dev(string k) => (string)Store.Data["SofDevice"][k];

        public static void Register() => Program.Map("alpha", r =>
        {
            var o = new JObject();
            o["rtn"] = Call(r["function"], r, o);
            return o;
        });

        static int Call(string fn, Req r, JObject o)
        {
            Func<string, int> num = k => int.TryParse(r[k], out var v) ? v : 0;
            if (r["deviceName"] != null && r["deviceName"] != Dev("Name")) return SAR_DEVICE_REMOVED;
            string cn = r["containerName"];
            switch (fn)
            {
                case "SOF_Login": return r["passWd"] == Dev("Pin") ? 0 : SAR_PIN_INCORRECT;
                case "SOF_EnumCertContiner": o["containerName"] = string.Join("||", containers.Keys); return 0;
                case "SOF_CreateContainer":
                    if (!containers.ContainsKey(cn)) containers[cn] = new Dictionary<int, string>();
                    return 0;
                case "SOF_ImportCert":
                    try { new X509CertificateParser().ReadCertificate(Convert.FromBase64String(r["cert"])); } catch { return SAR_FAIL; }
                    if (!containers.ContainsKey(cn)) return SAR_FAIL;
                    containers[cn][num("keySpec")] = r["cert"];
                    return 0;
                case "SOF_ExportUserCert":
                    if (!containers.TryGetValue(cn ?? "", out var ct) || !ct.TryGetValue(num("keySpec"), out var cert)) return SAR_CERTNOTFOUND;
                    o["cert"] = cert;
                    return 0;
                case "SOF_CreateFile":
                    if (files.ContainsKey(r["fileName"] ?? "")) return SAR_FILE_ALREADY_EXIST;
                    files[r["fileName"] ?? ""] = new byte[Math.Max(0, num("length"))];
                    return 0;
                case "SOF_WriteFile":
                    {
                        if (!files.TryGetValue(r["fileName"] ?? "", out var f)) return SAR_FILE_NOT_EXIST;
                        byte[] d;
                        try { d = Convert.FromBase64String(r["inData"] ?? ""); } catch { return SAR_FAIL; }
                        int off = num("offset");
                        if (off < 0 || off + d.Length > f.Length) return SAR_INDATALENERR;
                        Array.Copy(d, 0, f, off, d.Length);
                        return 0;
                    }
                case "SOF_EnumFiles": o["array"] = string.Join("||", files.Keys); return 0;
            }
            return SAR_FAIL;
        }
    }
}
