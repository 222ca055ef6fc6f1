// 代替厂商的 SelvaRa.API.ESignetHelper：电子印章服务（ServerUrl）的 HTTP 客户端，只有 009 调用的成员。
// 请求体为 005 的模型（JSON POST），应答为 APIReturn / APIReturnMod<T>。路径与应答见 README（服务替身）。
using Newtonsoft.Json;
using SelvaRa.Models.API.ESignet;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;

namespace SelvaRa.API
{
    public class ESignetHelper
    {
        /// <summary>
        /// 不带地址参数的调用所用的服务地址：配置 ServerUrl，未配置时为本机服务替身
        /// </summary>
        public static string DefaultServerUrl
        {
            get { return ConfigurationManager.AppSettings["ServerUrl"] ?? "http://127.0.0.1:18080/"; }
        }

        /// <summary>
        /// 服务器证书（印章不走次数签，服务器持有私钥）
        /// </summary>
        public APIReturnMod<ClientCertInfoMod> ClientGetServerCert(string corpName, string creditCode)
        {
            return Post<APIReturnMod<ClientCertInfoMod>>(DefaultServerUrl, "ClientGetServerCert", new { CorpName = corpName, CreditCode = creditCode });
        }

        /// <summary>
        /// 以 P10 申请签章证书；paraContent 为证书申请参数（JSON），isAssign 为 0/1
        /// </summary>
        public APIReturnMod<ClientCertInfoMod> ClientGetCert(string url, string paraContent, long esignetId, string keySn, string signaturePwd, int isAssign, string assignPhone)
        {
            var body = new ClientGetCertMod { ESignetID = esignetId, keySN = keySn, SignaturePwd = signaturePwd, certInfo = paraContent, IsAssign = isAssign, AssignPhone = assignPhone };
            return Post<APIReturnMod<ClientCertInfoMod>>(url, "ClientGetCert", body);
        }

        /// <summary>
        /// 次数签成功后扣减服务器端次数
        /// </summary>
        public APIReturn TimesSignSuccess(long timesSignId, long esignetId, string keySn, int count)
        {
            var body = new TimesSignSuccessMod { ESignetTimesSignID = timesSignId, ESignetID = esignetId, keySN = keySn, Count = count };
            return Post<APIReturn>(DefaultServerUrl, "TimesSignSuccess", body);
        }

        /// <summary>
        /// 签章日志
        /// </summary>
        public APIReturn AddSignLog(string serverUrl, Dictionary<string, string> parameters)
        {
            return Post<APIReturn>(serverUrl, "AddSignLog", parameters);
        }

        /// <summary>
        /// 服务器印章列表（frmSign 使用）
        /// </summary>
        public APIReturnMod<SignetList> GetSignets(string serverUrl, GetSignetsReq req)
        {
            return Post<APIReturnMod<SignetList>>(serverUrl, "GetSignets", req);
        }

        /// <summary>
        /// 以服务器持有的单位私钥签名（ServerSignature、SignatureAnnotation 使用），返回签名值
        /// </summary>
        public APIReturnMod<string> ServerSign(string corpName, string creditCode, string algorithm, byte[] data)
        {
            return Post<APIReturnMod<string>>(DefaultServerUrl, "ServerSign", new { CorpName = corpName, CreditCode = creditCode, Algorithm = algorithm, Data = Convert.ToBase64String(data) });
        }

        /// <summary>
        /// POST JSON 到 {serverUrl}api/ESignet/{method}；网络错误时返回 Code=Fail 与异常信息
        /// </summary>
        public static T Post<T>(string serverUrl, string method, object body) where T : APIReturn, new()
        {
            try
            {
                string url = (serverUrl ?? DefaultServerUrl).TrimEnd('/') + "/api/ESignet/" + method;
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "POST";
                req.ContentType = "application/json";
                req.Timeout = 60000;
                byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
                req.ContentLength = data.Length;
                using (Stream s = req.GetRequestStream())
                {
                    s.Write(data, 0, data.Length);
                }
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                using (StreamReader reader = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                {
                    return JsonConvert.DeserializeObject<T>(reader.ReadToEnd()) ?? new T { Code = ErrorCode.Fail, Msg = "无应答" };
                }
            }
            catch (Exception ex)
            {
                return new T { Code = ErrorCode.Fail, Msg = ex.Message };
            }
        }
    }
}
