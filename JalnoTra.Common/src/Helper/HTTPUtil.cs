/*
 * Wraps HttpWebRequest for synchronous calls that return the response body as a string. It offers
 * one GET and several POSTs that carry either a form-encoded body or a JSON body, with optional
 * extra headers. Each call builds a fresh request, writes the body, waits on GetResponse and reads
 * the whole stream, so no state is shared between calls. GetParam builds key=value&... text that
 * the form posts can send. Errors surface as exceptions, except in OpenReadWithHttps, which turns
 * any failure into a returned message string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace JalnoTra.Common.Helper
{
    /// <summary>
    /// http请求工具类
    /// </summary>
    public class HTTPUtil
    {

        public static string OpenReadWithHttps(string URL, string strPostdata)
        {
            try
            {
                HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(URL);
                Request.Method = "post";   //设置提交方式
                Request.Accept = "text/html, application/xhtml+xml, */*";  //接受数据类型
                Request.ContentType = "application/x-www-form-urlencoded";   //表单数据的MIME类型
                byte[] btBodys = System.Text.Encoding.UTF8.GetBytes(strPostdata);
                // ContentLength comes from the UTF-8 byte count, not the character count, and it
                // has to be set before GetRequestStream is called, because HttpWebRequest rejects
                // a length change once the stream is open.
                Request.ContentLength = btBodys.Length;
                Request.GetRequestStream().Write(btBodys, 0, btBodys.Length);
                HttpWebResponse res = (HttpWebResponse)Request.GetResponse();   //获取HttpWebResponse响应
                using (StreamReader readerStream = new System.IO.StreamReader(res.GetResponseStream()))     //读取HttpWebResponse流
                {
                    byte[] b = System.Text.Encoding.UTF8.GetBytes(readerStream.ReadToEnd()); //接收响应
                    return System.Text.Encoding.UTF8.GetString(b);
                }
            }
            catch (Exception ex)
            {

                // Any failure comes back as a bracketed message string rather than an exception,
                // including a non-success status that makes GetResponse throw a WebException, so
                // callers must inspect the text to tell a failure from a reply.
                return "[HttpsRequest.OpenReadWithHttps请求异常][" + ex.Message + "]";
            }
        }

        public static string PostJSON(string URL, string jsonParam)
        {
            try
            {

                // Sends no extra headers; exceptions from the three-argument overload propagate
                // unchanged.
                return PostJSON(URL, jsonParam, null);

            }
            catch
            {
                throw;
            }

        }


        public static string PostJSON(string URL, string jsonParam, Dictionary<string, string> headers)
        {
            HttpWebRequest req = (System.Net.HttpWebRequest)WebRequest.Create(URL);
            req.ContentType = "application/json";
            req.Method = "POST";
            if (headers != null)
            {
                // Headers go through WebHeaderCollection.Add, which throws ArgumentException for
                // restricted names such as Content-Type that HttpWebRequest only sets through its
                // properties.
                foreach (var item in headers)
                {
                    req.Headers.Add(item.Key, item.Value);
                }
            }
            try
            {
                // A StreamWriter over a raw stream writes UTF-8 without a byte-order mark, so the
                // JSON arrives as plain UTF-8 text.
                using (StreamWriter streamWriter = new StreamWriter(req.GetRequestStream()))
                {
                    streamWriter.Write(jsonParam);
                    streamWriter.Flush();
                    streamWriter.Close();
                }


                // A non-success status code makes GetResponse throw a WebException, which the
                // catch rethrows to the caller.
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                using (StreamReader readerStream = new System.IO.StreamReader(res.GetResponseStream()))
                {
                    string result = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetBytes(readerStream.ReadToEnd()));
                    return result;
                }
            }
            catch
            {

                throw;
            }
        }

        /// <summary>
        /// Joins pairs as key=value, counting the pairs written so that &amp; appears only between
        /// pairs and never at the end. Keys and values are not URL-encoded, and an empty dictionary
        /// yields an empty string. Example: {a:1, b:2} gives a=1&amp;b=2, in the dictionary's
        /// enumeration order.
        /// </summary>
        public static string GetParam(Dictionary<string, string> Param)
        {
            string paramStr = "";

            int x = 0;

            foreach (var key in Param.Keys)
            {
                paramStr += key + "=" + Param[key];
                x++;
                if (x < Param.Count)
                {
                    paramStr += "&";
                }

            }

            return paramStr;
        }

        /// <summary>
        /// Unlike OpenReadWithHttps, failures here throw to the caller; the response is decoded as
        /// UTF-8 whatever charset the server declares.
        /// </summary>
        public static string PostURLEncode(string URL, Dictionary<string, string> Headers, string Body)
        {
            string result = "";
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
            req.Method = "POST";

            req.ContentType = "application/x-www-form-urlencoded";

            if (Headers != null)
            {
                foreach (var item in Headers)
                {
                    req.Headers.Add(item.Key, item.Value);

                }
            }

            var data = System.Text.Encoding.UTF8.GetBytes(Body);

            req.ContentLength = data.Length;

            using (Stream reqStream = req.GetRequestStream())
            {

                reqStream.Write(data, 0, data.Length);
                reqStream.Close();
            }

            HttpWebResponse resp = (HttpWebResponse)req.GetResponse();

            Stream stream = resp.GetResponseStream();
            //获取响应内容
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                result = reader.ReadToEnd();
            }
            return result;
        }

        /// <summary>
        /// Same form post, with no extra headers.
        /// </summary>
        public static string PostURLEncode(string URL, string Body)
        {
            return PostURLEncode(URL, null, Body);
        }

        /// <summary>
        /// 提供一个Get接口
        /// </summary>
        /// <param name="requestUrl">Get请求的Url地址</param>
        /// <returns></returns>
        public static string Get(string requestUrl)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(requestUrl);
            httpWebRequest.Method = "GET";
            // Timeout is in milliseconds, so the request fails with a WebException after 30
            // seconds without a response.
            httpWebRequest.Timeout = 30000;
            HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse();
            Stream stream = response.GetResponseStream();
            StreamReader streamReader = new StreamReader(stream, Encoding.UTF8);
            string strResult = streamReader.ReadToEnd();
            response.Close();
            streamReader.Close();
            return strResult;
        }
    }
}
