/*
 * Fetches a seal list from the signing service by tax number and the handler's ID card. It posts
 * both values as JSON to the configured service and maps the reply onto TJSealReturn. Each TJSeal
 * supplies the encrypted seal code, the key serial number, the PNG impression and the certificate
 * that the signing path later uses.
 */
using JalnoTra.Common.Helper;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Configuration;

namespace PelviVex
{
    /// <summary>
    /// 天津印章列表：按税号和经办人身份证向签章服务查询
    /// </summary>
    public class TJESealHelper
    {
        public static TJSealReturn GetESealList(string taxNo, string idcard)
        {
            // The base setting must end with a slash, because the path is joined directly.
            string url = ConfigurationManager.AppSettings["ServiceUrlPrinera"] + "ESCustomApi/esealCalnobex/GetESealList.do";
            var req = new Dictionary<string, string>
            {
                {"taxNo", taxNo},
                {"idcard", idcard}
            };
            // No status check is done here; callers test iserror on the result.
            return JsonConvert.DeserializeObject<TJSealReturn>(HTTPUtil.PostJSON(url, JsonConvert.SerializeObject(req), null));
        }
    }

    /// <summary>
    /// 印章列表返回：iserror 为 "false" 时 data 为印章
    /// </summary>
    public class TJSealReturn
    {
        /// <summary>
        /// Text, not a bool; HandleLogic runs it through bool.Parse, so it must be "true" or
        /// "false".
        /// </summary>
        public string iserror { get; set; }

        public string msg { get; set; }

        public List<TJSeal> data { get; set; }
    }

    public class TJSeal
    {
        /// <summary>
        /// 印章编码（密文，解密后含 KeySN）
        /// </summary>
        public string sealCode { get; set; }
        public string sealName { get; set; }
        /// <summary>
        /// SignPDF picks the seal by an exact match on this value.
        /// </summary>
        public string keySn { get; set; }
        /// <summary>
        /// 印模（base64 PNG）
        /// </summary>
        public string sealImage { get; set; }
        public int width { get; set; }
        public int height { get; set; }
        /// <summary>
        /// 印章证书（base64 DER）
        /// </summary>
        public string cert { get; set; }
    }
}
