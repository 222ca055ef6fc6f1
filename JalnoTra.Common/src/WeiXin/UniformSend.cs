/*
 * Sends a WeChat mini-program template message to one user through two HTTP calls. Send first asks
 * the token endpoint for an access token, using app settings read into static fields. It then
 * builds a SendData object graph, serializes it with Newtonsoft through JSONHelper, and posts it
 * to the uniform_send endpoint with that token in the query string. The nested classes exist only
 * to give the JSON request and response their shape, so their property names are the wire field
 * names.
 */
using Newtonsoft.Json;
using System.Configuration;

namespace JalnoTra.Common.WeiXin
{
    /// <summary>
    /// 小程序 发送订阅消息
    /// </summary>
    public class UniformSend
    {
        /// <summary>
        /// These static fields are read from app settings once, when the class is first used. A
        /// missing WeChatApiUrl falls back to the public host, while a missing ID or secret stays
        /// null and interpolates as empty text.
        /// </summary>
        private static string APP_ID = ConfigurationManager.AppSettings["WeChatAppletAPPID"];//应用唯一标识
        private static string SecretID = ConfigurationManager.AppSettings["WeChatAppletSecretID"];// 小程序app 密匙
        private static string WeChatApiUrl = ConfigurationManager.AppSettings["WeChatApiUrl"] ?? "https://api.weixin.qq.com";// 微信接口地址


        /// <summary>
        /// 请求小程序发送订阅消息 全局唯一接口调用凭据
        /// </summary>
        /// <param name="openid">用户的openid</param>
        /// <param name="form_id">	表单提交场景下，为 submit 事件带上的 formId表单事件id;支付场景下，为本次支付的 prepay_id;已付款的订单有效</param>
        /// <param name="template_id"> 所需下发的模板消息的id</param>
        /// <param name="page">点击模板卡片后的跳转页面，仅限本小程序内的页面。支持带参数,（示例index?foo=bar）。该字段不填则模板无跳转。</param>
        public static void Send(string openid, string form_id ,string template_id,string page)
        {
             string url = $"{WeChatApiUrl}/cgi-bin/token?grant_type=client_credential&appid={APP_ID}&secret={SecretID}";

            // A new token is requested on every Send call. The POST has an empty body because all
            // parameters travel in the query string.
            string AccessTokenContent = HTTPInterface.HttpPost(url, "", null);

            AccessToken accessToken = JsonConvert.DeserializeObject<AccessToken>(AccessTokenContent);

            // If the token response deserializes to null, the ?. operator yields null and the
            // access_token parameter is left empty.
            url = $"{WeChatApiUrl}/cgi-bin/message/wxopen/template/uniform_send?access_token={accessToken?.access_token}";


            // Only null falls back to the home page; an empty string is kept as given.
            page = page ?? "pages/index/index";
            SendData sendData = new SendData();
            sendData.touser = openid;
            sendData.weapp_template_msg = new Weapp_template_msg();
            sendData.weapp_template_msg.template_id = template_id;
            sendData.weapp_template_msg.page = page;
            sendData.weapp_template_msg.form_id = form_id;
            //订单编号 
            sendData.weapp_template_msg.data = new Data("201911081335000001", "芯片", "服务费", "自取", "已制作");
            sendData.weapp_template_msg.emphasis_keyword = "keyword1.DATA";//模板需要放大的关键词，不填则默认无放大
            AccessTokenContent = HTTPInterface.HttpPost(url, JSONHelper.ToJsonByNewtonsoft(sendData), null);
        }

        public class AccessToken
        {
            public string access_token { get; set; }
            public string expires_in { get; set; }
        }

        /// <summary>
        /// Root of the request body, which serializes as {"touser":...,"weapp_template_msg":{...}}.
        /// </summary>
        public class SendData
        {
            public string touser { get; set; }
            public Weapp_template_msg weapp_template_msg { get; set; }
        }

        public class Weapp_template_msg
        {
            public string template_id { get; set; }

            public string page { get; set; }
            public string form_id { get; set; }
            public Data data { get; set; }
            public string emphasis_keyword { get; set; }
        }

        /// <summary>
        /// Keyword1 to Keyword5 share one shape, each wrapping a single value so it serializes as
        /// {"value":...}.
        /// </summary>
        public class Keyword1
        {
            public Keyword1(string value)
            {
                this.value = value;
            }
            public string value { get; set; }
        }

        public class Keyword2
        {
            public Keyword2(string value )
            {
                this.value = value;
            }
            public string value { get; set; }
        }

        public class Keyword3
        {
            public Keyword3(string value)
            {
                this.value = value;
            }
            public string value { get; set; }
        }

        public class Keyword4
        {
            public Keyword4(string value)
            {
                this.value = value;
            }
            public string value { get; set; }
        }

        public class Keyword5
        {
            public Keyword5(string value)
            {
                this.value = value;
            }
            public string value { get; set; }
        }

        public class Data
        {
            /// <summary>
            /// Fills the five keyword slots in order, so value1 becomes keyword1.value and so on
            /// through value5.
            /// </summary>
            public Data(string value1 ,string value2, string value3, string value4, string value5)
            {
                this.keyword1 = new Keyword1(value1);
                this.keyword2 = new Keyword2(value2);
                this.keyword3 = new Keyword3(value3);
                this.keyword4 = new Keyword4(value4);
                this.keyword5 = new Keyword5(value5);
            }
            public Keyword1 keyword1 { get; set; }
            public Keyword2 keyword2 { get; set; }
            public Keyword3 keyword3 { get; set; }
            public Keyword4 keyword4 { get; set; }
            public Keyword5 keyword5 { get; set; }
        }
    }
}
