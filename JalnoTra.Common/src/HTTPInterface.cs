using System.Collections.Generic;
using JalnoTra.Common.Helper;

namespace JalnoTra.Common
{
    /// <summary>
    /// HTTP 接口调用：以 JSON 方式 POST，交给 HTTPUtil.PostJSON
    /// </summary>
    public class HTTPInterface
    {
        /// <summary>
        /// POST 请求，headers 可为 null，返回响应文本
        /// </summary>
        public static string HttpPost(string url, string body, Dictionary<string, string> headers)
        {
            return HTTPUtil.PostJSON(url, body, headers);
        }
    }
}
