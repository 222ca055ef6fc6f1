/*
 * Applies to the CA for an admin certificate. ApplyAdminCert puts the user name data, the P10
 * request, the validity, the contact, the user type and the seal id into one JSON object, posts it
 * to the configured CA address, and deserializes the reply into ZHCertReturn. The caller checks
 * ret and reads data.signCert.
 */
using JalnoTra.Common.Helper;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Configuration;

namespace PelviVex.Business
{
    /// <summary>
    /// 向 CA 申请证书：提交证书用户、P10、有效期、联系人、用户类型、印章编码，返回签名证书（base64）
    /// </summary>
    public class ZHCertHelper
    {
        /// <summary>
        /// CA 地址，取配置 ZHCertUrl
        /// </summary>
        private static string CertUrl
        {
            // The setting is read on every access and the path is appended directly, so the value
            // must end with a slash, e.g. a base of host/api/ gives host/api/cert/applyAdminCert.
            get { return ConfigurationManager.AppSettings["ZHCertUrl"]; }
        }

        public static ZHCertReturn ApplyAdminCert(Dictionary<string, object> name, string p10, string validity, Dictionary<string, object> contact, string userType, string esid)
        {
            // validity and userType are strings, so they reach the CA as JSON strings, not
            // numbers.
            var req = new Dictionary<string, object>
            {
                {"name", name},
                {"p10", p10},
                {"validity", validity},
                {"contact", contact},
                {"userType", userType},
                {"esid", esid}
            };
            string resp = HTTPUtil.PostJSON(CertUrl + "cert/applyAdminCert", JsonConvert.SerializeObject(req), null);
            // Fields are matched by the lowercase names ret, msg and data, so the property names
            // must stay as they are.
            return JsonConvert.DeserializeObject<ZHCertReturn>(resp);
        }
    }

    /// <summary>
    /// CA 返回：ret 为 0 表示成功
    /// </summary>
    public class ZHCertReturn
    {
        public int ret { get; set; }

        public string msg { get; set; }

        public ZHCertData data { get; set; }
    }

    public class ZHCertData
    {
        /// <summary>
        /// 签名证书（base64 DER）
        /// </summary>
        public string signCert { get; set; }
    }
}
