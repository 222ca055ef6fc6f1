/*
 * Reads and writes cookies on the current ASP.NET request and response, URL-encoding the value on
 * write and decoding it on read so the two calls round-trip. Both methods require a live
 * HttpContext.Current.
 */
using System;
using System.Web;

namespace JalnoTra.Common
{
    /// <summary>
    /// Cookie 读写
    /// </summary>
    public class CookieHelper
    {
        /// <summary>
        /// 取 Cookie 值，没有时返回空串
        /// </summary>
        public static string GetCookieValue(string cookieName)
        {
            HttpCookie cookie = HttpContext.Current.Request.Cookies[cookieName];
            // A cookie that is absent from the request yields "" rather than null.
            return cookie == null ? "" : HttpUtility.UrlDecode(cookie.Value);
        }

        /// <summary>
        /// 写 Cookie（指定过期时间）
        /// </summary>
        public static void SetCookie(string cookieName, string value, DateTime expires)
        {
            HttpCookie cookie = new HttpCookie(cookieName, HttpUtility.UrlEncode(value));
            cookie.Expires = expires;
            HttpContext.Current.Response.Cookies.Add(cookie);
        }
    }
}
