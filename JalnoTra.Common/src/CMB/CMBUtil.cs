/*
 * Builds signed JSON requests for a payment gateway's statement URL, refund, refund query, order
 * query and close endpoints, posts them, and returns the raw response text. Each public method
 * serializes its business fields into a "biz_content" string and adds fixed version, encoding and
 * signMethod entries. GetCMBSignature RSA-signs that whole dictionary, and the result is added as
 * "sign". GetCMBApiHeader then folds that sign into an MD5 "apisign" header, so the body must be
 * complete before either signature is made. HTTPUtil.PostJSON sends body and headers to CMBUrl
 * plus an endpoint path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalnoTra.Common.Helper;

namespace JalnoTra.Common.CMB
{
   public class CMBUtil
    {
        /// <summary>
        /// 招行聚合支付接口地址（AppSettings["CMBUrl"]，缺省为代码原地址）
        /// </summary>
        private static readonly string CMBUrl = System.Configuration.ConfigurationManager.AppSettings["CMBUrl"] ?? "https://api.cmburl.cn:8065";

        /// <summary>
        /// BillDate and MerId are sent verbatim with no format check; both the signed request and
        /// the response are logged.
        /// </summary>
        public static string GetCMBMchorders(string PrivateKey, string Appid, string Secret, string BillDate, string MerId)
        {
            Dictionary<string, string> biz_dict = new Dictionary<string, string>() {
                {"billDate",BillDate },
                {"merId" ,MerId }
            };

            Dictionary<string, string> request_dict = new Dictionary<string, string>() {
                {"biz_content", JSONHelper.ToJson(biz_dict) },
                {"version" ,"0.0.1" }, {"encoding", "UTF-8" },
                {"signMethod" ,"01" }
            };
            // The signature covers biz_content, version, encoding and signMethod, but not "sign"
            // itself, because it is computed before this entry exists.
            request_dict.Add("sign", GetCMBSignature(PrivateKey, request_dict));  //添加签名

            LogManager.WriteLog("GetCMBMchorders" + JSONHelper.ToJson(request_dict));
            Dictionary<string, string> header_dict = GetCMBApiHeader(Appid, Secret, request_dict["sign"]);

            string resp = HTTPUtil.PostJSON(CMBUrl + "/polypay/v1.0/mchorders/statementurl", JSONHelper.ToJson(request_dict), header_dict);
            LogManager.WriteLog("Mechorder" + resp);

            return resp;
        }

        /// <summary>
        /// All amounts travel as strings exactly as given, and the notify address is fixed inside
        /// biz_content, so it is signed too; only the request is logged here, not the response.
        /// </summary>
        public static string CMBRefund(string PrivateKey,string OrderId, string OrigOrderId, string MerId, string UserId, string TxnAmt, string RefundAmt, string RefundReason, string Appid, string Secret)
        {

            Dictionary<string, string> biz_dict = new Dictionary<string, string>() {
                {"orderId",OrderId },
                { "notifyUrl","http://203.0.113.10:8090/CMBRefundNotifyUrl.aspx"},
                {"merId" ,MerId },
                {"txnAmt",TxnAmt },
                {"refundAmt",RefundAmt },
                {"refundReason",RefundReason },
                {"origOrderId",OrigOrderId },
                {"userId",UserId }
            };

            Dictionary<string, string> request_dict = new Dictionary<string, string>() {
                {"biz_content", JSONHelper.ToJson(biz_dict) },
                {"encoding", "UTF-8" } ,
                {"signMethod" ,"01" }, {"version" ,"0.0.1" }
            };

            request_dict.Add("sign", GetCMBSignature(PrivateKey, request_dict));  //添加签名

            LogManager.WriteLog("CMBRefund" + JSONHelper.ToJson(request_dict));
            Dictionary<string, string> header_dict = GetCMBApiHeader(Appid, Secret, request_dict["sign"]);

            string resp = HTTPUtil.PostJSON(CMBUrl + "/polypay/v1.0/mchorders/refund", JSONHelper.ToJson(request_dict), header_dict);
            return resp;
        }


        /// <summary>
        /// Looks up a refund by merId, orderId and userId using the same signing and header steps
        /// as the other calls.
        /// </summary>
        public static string CMBRefundQuery(string merId, string orderId , string userId, string PrivateKey, string Appid, string Secret)
        {
            Dictionary<string, string> biz_dict = new Dictionary<string, string>() {
                    {"merId",merId },
                    {"orderId",orderId },
                     { "userId", userId}
                };
            Dictionary<string, string> request_dict = new Dictionary<string, string>() {
                {"biz_content", JSONHelper.ToJson(biz_dict) },
                 {"signMethod","01" },
                 { "version","0.0.1"},{"encoding","UTF-8" }
            };
            request_dict.Add("sign", GetCMBSignature(PrivateKey, request_dict));  //添加签名
            LogManager.WriteLog("CMBRefundQuery" + JSONHelper.ToJson(request_dict));
            Dictionary<string, string> header_dict = GetCMBApiHeader(Appid, Secret, request_dict["sign"]);
            string resp = HTTPUtil.PostJSON(CMBUrl + "/polypay/v1.0/mchorders/refundquery", JSONHelper.ToJson(request_dict), header_dict);
            LogManager.WriteLog("RefundQuery"+resp);
            return resp;

        }

        /// <summary>
        /// The origOrderId argument is sent under the key "orderId", whereas CloseOrder sends its
        /// value under "origOrderId".
        /// </summary>
        public static string QueryOrder(string merId, string origOrderId,string userId, string PrivateKey, string Appid, string Secret)
        {
            Dictionary<string, string> biz_dict = new Dictionary<string, string>() {
                    { "merId",merId },
                    {"orderId",origOrderId },
                     { "userId", userId}
                };

            Dictionary<string, string> request_dict = new Dictionary<string, string>() {
                {"biz_content", JSONHelper.ToJson(biz_dict) },
                 {"signMethod" ,"01" },
                 { "version" ,"0.0.1"}, {"encoding","UTF-8" }
            };
            request_dict.Add("sign", GetCMBSignature(PrivateKey, request_dict));
            LogManager.WriteLog("QueryOrder"+JSONHelper.ToJson(request_dict));
            Dictionary<string, string> header_dict = GetCMBApiHeader(Appid, Secret, request_dict["sign"]);
            string resp = HTTPUtil.PostJSON(CMBUrl + "/polypay/v1.0/mchorders/orderquery", JSONHelper.ToJson(request_dict), header_dict);
            LogManager.WriteLog("QueryOrder"+resp);
            return resp;
        }

        /// <summary>
        /// Closes an order identified by merId, origOrderId and userId, logging both the request
        /// and the response.
        /// </summary>
        public static string CloseOrder(string merId,string origOrderId,string userId,string PrivateKey, string Appid, string Secret)
        {
            Dictionary<string, string> biz_dict = new Dictionary<string, string>() {
                { "merId",merId},
                {"origOrderId" ,origOrderId},
                {"userId" ,userId}
                };

            Dictionary<string, string> request_dict = new Dictionary<string, string>() {
                {"biz_content",JSONHelper.ToJson(biz_dict)},
                {"encoding","UTF-8"},
                {"signMethod" ,"01" },
                { "version" ,"0.0.1"}
            };
            request_dict.Add("sign", GetCMBSignature( PrivateKey,request_dict));

            LogManager.WriteLog("CloseOrder"+JSONHelper.ToJson(request_dict));
            Dictionary<string, string> header_dict = GetCMBApiHeader(Appid,Secret, request_dict["sign"]);
            string resp = HTTPUtil.PostJSON(CMBUrl + "/polypay/v1.0/mchorders/close", JSONHelper.ToJson(request_dict), header_dict);
            LogManager.WriteLog("CloseOrderResp" + resp);
            return resp;
        }

        #region 签名加密
        /// <summary>
        /// Keys are sorted with OrderBy's default string comparer and joined as key=value pairs
        /// with '&amp;', without URL-encoding, so the JSON in biz_content goes in raw, e.g.
        /// "biz_content={...}&amp;encoding=UTF-8&amp;signMethod=01&amp;version=0.0.1". Reassigning
        /// dict leaves the caller's dictionary unsorted and unchanged.
        /// </summary>
        private static string GetCMBSignature(string PrivateKey,Dictionary<string, string> dict)
        {
            //根据字典序排列

            dict = dict.OrderBy(d => d.Key)
                          .ToDictionary(d => d.Key, d => d.Value);

            //拼接字符串
            string AscOrder_JString = dict.Aggregate("", (current, d) => current + d.Key + "=" + d.Value + "&");
            // Needs at least one entry: an empty dictionary yields "", and Remove(-1) then throws
            // ArgumentOutOfRangeException.
            AscOrder_JString = AscOrder_JString.Remove(AscOrder_JString.Length - 1); //去除末尾的&

            // The joined string and PrivateKey go to RSAUtil.SHA256WithRSA, and its output becomes
            // the "sign" value.
            AscOrder_JString = RSAUtil.SHA256WithRSA(AscOrder_JString, PrivateKey);
            return AscOrder_JString;
        }
         


        /// <summary>
        /// Secret is hashed into apisign but is not itself sent; only appid, timestamp and apisign
        /// become headers.
        /// </summary>
        private static Dictionary<string,string> GetCMBApiHeader(string Appid, string Secret, string Sign)
        {
            // One timestamp is taken and reused so that the header value matches the one hashed
            // into apisign.
            string timestamp = GetTimeStamp();

            Dictionary<string, string> keyValues = new Dictionary<string, string>
            {
                { "appid" ,Appid},
                { "secret" ,Secret},
                {"sign" ,Sign},
                {"timestamp" ,timestamp}
            };

            string apisign = GetCMBApiSign(keyValues);

            Dictionary<string, string> header = new Dictionary<string, string>()
             {
                   {"appid",Appid }, { "timestamp",timestamp} ,{"apisign",apisign }
             };
            return header;
        }

        /// <summary>
        /// Returns whole seconds since the Unix epoch in UTC; Convert.ToInt64 rounds the double to
        /// the nearest integer, so 100.6 seconds gives "101".
        /// </summary>
        private static string GetTimeStamp()
        {
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return Convert.ToInt64(ts.TotalSeconds).ToString();
        }

        /// <summary>
        /// With the keys sorted, the hash input reads
        /// "appid=A&amp;secret=S&amp;sign=X&amp;timestamp=T". An entry whose value is null is
        /// dropped along with its key. The counter i only advances for appended pairs, so no
        /// leading '&amp;' appears.
        /// </summary>
        private static string GetCMBApiSign(Dictionary<string, string> keyValues)
        {
            StringBuilder str = new StringBuilder();
            keyValues = keyValues.OrderBy(d => d.Key)
                        .ToDictionary(d => d.Key, d => d.Value);
            var i = 0;
            foreach (var item in keyValues)
            {
                if (item.Key != null && item.Value != null)
                {
                    str.Append((i == 0 ? "" : "&") + item.Key + "=" + item.Value);
                    i++;
                }
            }
            string sign = Global.Encryp.MD5(str.ToString());// MD5Help 即 MD5Helper：小写十六进制 UTF-8 MD5，本库为 Global.Encryp.MD5
            return sign;
        }

        #endregion
    }
}
