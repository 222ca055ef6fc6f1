using System.IO;
using System.Net;
using System.Text;

namespace JalnoTra.Common.WebRequestHelper
{
    /// <summary>
    /// 向服务端 POST 数据
    /// </summary>
    public class WebRequestPoster
    {
        /// <summary>
        /// POST 请求体（UTF-8），返回响应文本
        /// </summary>
        public static string Post(string url, string body)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = "application/json";
            byte[] data = Encoding.UTF8.GetBytes(body ?? "");
            req.ContentLength = data.Length;
            using (Stream s = req.GetRequestStream())
            {
                s.Write(data, 0, data.Length);
            }
            using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
            using (StreamReader reader = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
