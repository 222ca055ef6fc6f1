/*
 * Downloads a URL to a local file and handles any failure silently.
 */
using System;
using System.Net;

namespace PelviVex
{
    public class HttpHelper
    {
        /// <summary>
        /// 从网页上获取文件（目前主要用来接收验证码）
        /// </summary>
        /// <param name="url"></param>
        /// <param name="targetFile"></param>
        public void DownFile(string url, string targetFile)
        {
            try
            {
                WebClient client = new WebClient();
                client.DownloadFile(url, targetFile);
            }
            catch (Exception ex)
            {
                // The message is kept only in a local, so the caller cannot tell a failed download
                // from a successful one.
                string str = ex.Message;
            }
        }
    }
}
