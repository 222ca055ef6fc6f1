/*
 * Keeps per-user state for an admin web back end in browser cookies and defines small result
 * shapes for reporting status to callers. A region id round-trips through one fixed cookie via the
 * Encryp DES helpers. Company and seal details are serialized to JSON, protected with ASP.NET
 * MachineKey and stored under a timestamp-derived cookie name; the caller must keep that name and
 * pass it to GetApplySignet within five minutes. GetApplySignet reports failure through
 * Return<T>.Code rather than throwing. AjaxResult builds serializable success or error payloads,
 * and AjaxTypeContainer with AjaxAction index a type's public methods by name for reflection
 * lookup.
 */
using System;
using System.Data;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using JalnoTra.Entity;
using JalnoTra.Common;
using JalnoTra.Common.Global;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace JalnoTra.Common
{
	/// <summary>
	/// 后台基础服务
	/// </summary>
	public class AdminBaseService
	{
        /// <summary>
        /// 取得当前用户的区域ID
        /// </summary>
        /// <returns></returns>
        public static string GetUserRegionId()
        {
            // The value comes from SysContext, not from a cookie, so it does not reflect a region
            // stored through SetRegionId.
            return SysContext.CurrentAreaIDs;
        }

        /// <summary>
        /// 取得Cookie中选择的RegionId
        /// </summary>
        /// <returns></returns>
        public static string GetSelectRegionId()
        {
            // Reads the same "RegionId" cookie that SetRegionId writes and reverses its DES
            // encryption.
            string RegionId = JalnoTra.Common.Global.Encryp.DESDecrypt(CookieHelper.GetCookieValue("RegionId"));
            return RegionId;
        }

        /// <summary>
        /// 取得cookie中的RegionId-- 编辑当前页面时用此取
        /// </summary>
        /// <returns></returns>
        public static string GetRegionId()
        {
            // Same cookie and decryption as GetSelectRegionId.
            string RegionId = JalnoTra.Common.Global.Encryp.DESDecrypt(CookieHelper.GetCookieValue("RegionId"));
            return RegionId;
        }

        /// <summary>
        /// 存储cookie中的RegionId
        /// </summary>
        public static string SetRegionId(string RegionId)
        {
            // The value is encrypted before storing and the cookie lasts two days from now; the
            // plain input is returned so callers can use it directly.
            CookieHelper.SetCookie("RegionId", JalnoTra.Common.Global.Encryp.DESEncrypt(RegionId), DateTime.Now.AddDays(2));
            return RegionId;
        }

        /// <summary>
        /// A fresh instance already reads as success (Code "0"), so a failure must overwrite Code
        /// and Msg, as GetApplySignet does with "-1".
        /// </summary>
        public class Return<T>
        {
            public Return()
            {
                this.Code = "0";
                this.Msg = "Success!";
            }
            public T Data { get; set; }//设置泛型
            public string Code { get; set; }

            public string Msg { get; set; }
        }

        /// <summary>
        /// Same success defaults as Return&lt;T&gt; but without a payload.
        /// </summary>
        public class Return//不带数据的返回
        {
            public Return()
            {
                this.Code = "0";
                this.Msg = "Success!";
            }
            public string Code { get; set; }
            public string Msg { get; set; }
        }


        #region 设置签名验签随机key

        /// <summary>
        /// 设置签名验签随机key
        /// </summary>
        /// <param name="corpInfo">企业信息</param>
        public static string SetApplySignet(CorpInfoMod corpInfo)
        {
            string str_CorpInfo = JSONHelper.ToJson(corpInfo);
            // The cookie name is the encrypted local time formatted to milliseconds, so calls
            // normally yield a new name, which the caller must keep to read the data back.
            string cookieName = JalnoTra.Common.Global.Encryp.DESEncrypt(DateTime.Now.ToString("yyyyMMddHHmmssfff"));//随机key,存放在cookie中
            // The protected value expires after five minutes, after which the browser stops
            // sending it.
            CookieHelper.SetCookie(cookieName, ProtectCorpInfo(str_CorpInfo), DateTime.Now.AddMinutes(5));
            return cookieName;
        }

        /// <summary>
        /// 用之前的cookieName存储
        /// </summary>
        /// <param name="corpInfo"></param>
        /// <param name="CookieName"></param>
        /// <returns></returns>
        public static string SetApplySignet(CorpInfoMod corpInfo, string CookieName)
        {
            // Overwrites the data under an existing name, which also restarts the five-minute
            // lifetime.
            string str_CorpInfo = JSONHelper.ToJson(corpInfo);
            CookieHelper.SetCookie(CookieName, ProtectCorpInfo(str_CorpInfo), DateTime.Now.AddMinutes(5));
            return CookieName;
        }

        /// <summary>
        /// 企业与印章授权信息存入 cookie 前加密并加校验（MachineKey.Protect），客户端改不了
        /// </summary>
        private static string ProtectCorpInfo(string str_CorpInfo)
        {
            // MachineKey.Protect encrypts and signs the UTF-8 bytes under the purpose
            // "ApplySignet", and UrlTokenEncode turns the result into cookie-safe text; Unprotect
            // must be given the same purpose or it fails.
            return HttpServerUtility.UrlTokenEncode(MachineKey.Protect(Encoding.UTF8.GetBytes(str_CorpInfo), "ApplySignet"));
        }

        /// <summary>
        /// 获取签名验签信息
        /// </summary>
        public static Return<CorpInfoMod> GetApplySignet(string CookieName)
        {
            Return<CorpInfoMod> Result = new Return<CorpInfoMod>();
            // Undoes ProtectCorpInfo step by step in reverse: URL-token decode, Unprotect with the
            // same purpose, UTF-8 decode, then JSON deserialize.
            try
            {
                //加密并带校验（MachineKey）：被改动或伪造的 cookie 解不开，按失效处理
                string str_CorpInfo = Encoding.UTF8.GetString(MachineKey.Unprotect(HttpServerUtility.UrlTokenDecode(CookieHelper.GetCookieValue(CookieName)), "ApplySignet"));
                CorpInfoMod corpInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<CorpInfoMod>(str_CorpInfo);
                Result.Data = corpInfo;
                return Result;
            }
            catch (Exception)
            {
                // Any exception in that chain, such as an altered value, one protected under
                // another purpose or text that is not valid JSON, ends here, leaving Data null and
                // Code "-1" instead of propagating.
                Result.Code = "-1";
                Result.Msg = "当前页面信息已失效,请重新操作!";
                return Result;
            }
        }
        #endregion

        #region 企业信息
        /// <summary>
        /// 企业信息
        /// </summary>
        public class CorpInfoMod
        {
            /// <summary>
            /// 区域ID
            /// </summary>
            public string RegionId { get; set; }

            /// <summary>
            /// 企业ID
            /// </summary>
            public string CorpId { get; set; }

            /// <summary>
            /// 可以操作的印章
            /// </summary>
            public List<SignetMod> Signet { get; set; }

            #region vv201401 add

            /// <summary>
            /// 企业名称
            /// </summary>
            public string CorpName { get; set; }
            #endregion

            #region v1.1 add
            /// <summary>
            /// CA企业ID
            /// </summary>
            public string CacCorpId { get; set; }

            public string CacCorpName { get; set; }

            public string OrderNo { get; set; }
            #endregion
        }
        #endregion

        #region 印章信息
        /// <summary>
        /// 印章信息
        /// </summary>
        public class SignetMod
        {
            /// <summary>
            /// 印章ID
            /// </summary>
            public string SignetId { get; set; }

            #region vv201401 add

            /// <summary>
            /// 印章名称
            /// </summary>
            public string SignetName { get; set; }
            #endregion
        }
        #endregion

    }

    /// <summary>
    /// 指定处理Ajax请求数据的结果格式。
    /// </summary>
    public class AjaxResult
    {
        /// <summary>
        /// Only the factory methods set this flag, so it does not change after an instance is
        /// returned.
        /// </summary>
        private bool iserror = false;

        /// <summary>
        /// Private, so instances come only from Error and Success.
        /// </summary>
        private AjaxResult()
        {

        }

        /// <summary>
        /// 该Ajax请求是否发生错误。
        /// </summary>
        public bool IsError
        {
            get { return this.iserror; }
        }

        /// <summary>
        /// 获取或设置Ajax请求返回的消息内容。
        /// </summary>
        public string Message
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置Ajax请求返回的数据。
        /// </summary>
        public object Data
        {
            get;
            set;
        }

        /// <summary>
        /// 初始化一个表示处理错误的AjaxResult实例。
        /// </summary>
        public static AjaxResult Error()
        {
            return new AjaxResult()
            {
                iserror = true
            };
        }

        /// <summary>
        /// 初始化一个表示处理错误的AjaxResult实例。
        /// </summary>
        /// <param name="message">处理错误后的说明信息。</param>
        public static AjaxResult Error(string message)
        {
            return new AjaxResult()
            {
                iserror = true,
                Message = message
            };
        }

        /// <summary>
        /// 初始化一个表示处理成功的AjaxResult实例。
        /// </summary>
        public static AjaxResult Success()
        {
            return new AjaxResult()
            {
                iserror = false,
            };
        }

        /// <summary>
        /// 初始化一个表示处理成功的AjaxResult实例。
        /// </summary>
        /// <param name="message">成功处理数据后的说明信息。</param>
        public static AjaxResult Success(string message)
        {
            // Success("text") and Success(null) bind to this overload rather than Success(object),
            // because string is the more specific parameter type; to return a string as data, cast
            // it to object or use the two-argument overload.
            return new AjaxResult()
            {
                iserror = false,
                Message = message
            };
        }

        /// <summary>
        /// 初始化一个表示处理成功的AjaxResult实例。
        /// </summary>
        /// <param name="data">成功处理数据后的返回结果。</param>
        public static AjaxResult Success(object data)
        {
            return new AjaxResult()
            {
                iserror = false,
                Data = data
            };
        }

        /// <summary>
        /// 初始化一个表示处理成功的AjaxResult实例。
        /// </summary>
        /// <param name="data">成功处理数据后的返回结果。</param>
        /// <param name="message">成功处理数据后的说明信息。</param>
        public static AjaxResult Success(object data, string message)
        {
            return new AjaxResult()
            {
                iserror = false,
                Data = data,
                Message = message
            };
        }

        /// <summary>
        /// 获取AjaxResult实例的字符串表示形式。
        /// </summary>
        public override string ToString()
        {
            // JavaScriptSerializer writes the public properties, so Success("ok") gives an object
            // like {"IsError":false,"Message":"ok","Data":null}.
            return new System.Web.Script.Serialization.JavaScriptSerializer()
                .Serialize(this);
        }
    }

    internal class AjaxTypeContainer
    {
        /// <summary>
        /// Builds one AjaxAction per method returned by GetMethods, which includes inherited public
        /// instance methods such as ToString and GetType as well as the type's own public static
        /// ones.
        /// </summary>
        public AjaxTypeContainer(Type t)
        {
            this.AjaxClass = t;
            this.Actions = new List<AjaxAction>();
            MethodInfo[] actionMethods = t.GetMethods(ActionBindingFlags);
            foreach (MethodInfo mi in actionMethods)
            {
                this.Actions.Add(new AjaxAction(mi));
            }
        }

        public Type AjaxClass
        {
            get;
            private set;
        }

        public List<AjaxAction> Actions
        {
            get;
            private set;
        }

        /// <summary>
        /// The name comparison is case-sensitive, and null is returned when nothing matches; when
        /// overloads share a name the first in the list wins, and reflection does not guarantee
        /// that order.
        /// </summary>
        public AjaxAction GetAction(string methodName)
        {
            return this.Actions
                .Where(c => c.Method.Name == methodName)
                .FirstOrDefault();
        }

        /// <summary>
        /// Same lookup as GetAction, returning only the MethodInfo or null.
        /// </summary>
        public System.Reflection.MethodInfo GetMethod(string methodName)
        {
            AjaxAction act = this.Actions
                .Where(c => c.Method.Name == methodName)
                .FirstOrDefault();

            if (act == null)
                return null;

            return act.Method;
        }

        /// <summary>
        /// IgnoreCase only affects reflection lookups by name, so it has no effect on the
        /// GetMethods call in the constructor.
        /// </summary>
        private static readonly BindingFlags ActionBindingFlags =
            BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static;
    }

    internal class AjaxAction
    {
        /// <summary>
        /// Reads the parameter list once so later callers reuse the array instead of calling
        /// GetParameters again.
        /// </summary>
        public AjaxAction(MethodInfo method)
        {
            this.Method = method;
            this.Parameters = this.Method.GetParameters();
        }

        public MethodInfo Method
        {
            get;
            private set;
        }

        public ParameterInfo[] Parameters
        {
            get;
            private set;
        }
    }
}
