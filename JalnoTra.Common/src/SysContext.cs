/*
 * Reads login state from the ASP.NET session: each property looks up a fixed key and returns its
 * string form, or an empty string when there is no HTTP context, no session or no value under that
 * key.
 */
using System.Web;

namespace JalnoTra.Common
{
    /// <summary>
    /// 当前登录上下文（取自 Web 会话）
    /// </summary>
    public class SysContext
    {
        private static string SessionValue(string key)
        {
            if (HttpContext.Current == null || HttpContext.Current.Session == null || HttpContext.Current.Session[key] == null)
                return "";
            return HttpContext.Current.Session[key].ToString();
        }

        /// <summary>
        /// 当前登录用户（会话 LoginUserId）
        /// </summary>
        public static string CurrentUserName
        {
            get { return SessionValue("LoginUserId"); }
        }

        /// <summary>
        /// 当前用户可管理的区域ID（会话 AreaIDs）
        /// </summary>
        public static string CurrentAreaIDs
        {
            get { return SessionValue("AreaIDs"); }
        }
    }
}
