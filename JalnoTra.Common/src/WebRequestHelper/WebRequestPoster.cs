using JalnoTra.Common.Helper;

namespace JalnoTra.Common.WebRequestHelper
{
    /// <summary>
    /// 向服务端 POST 数据
    /// </summary>
    public class WebRequestPoster
    {
        /// <summary>
        /// POST 请求体（JSON），返回响应文本；交给 HTTPUtil.PostJSON
        /// </summary>
        public static string Post(string url, string body)
        {
            return HTTPUtil.PostJSON(url, body);
        }
    }
}
