/*
 * Runs one JSON request against a UKey or a signing callback and always answers with a JSON string
 * from Reply, with Code "0" on success or "-1" with a message on failure. HandleLogic deserializes
 * the request, lets a non-empty password replace the pin, and switches on METHOD to sign, verify
 * or read the certificate. HandleSign turns the request's string fields into a signing category
 * and numbers through ToInt. It then either reads a seal file from the UKey and calls
 * SignPDFByKey, or calls SignPDF with a supplied seal image, certificate and callback.
 * GetKeyCertificate and ReadKeyFile choose the device helper by ukeyType.
 */
using iTextSharp.Prinera.Common;
using iTextSharp.Prinera.Key;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalviMex
{
    /// <summary>
    /// 签章服务请求处理：托盘程序把网页发来的 JSON（ChildParamSDK）交给 HandleLogic，按 METHOD 执行，返回 JSON 应答
    /// （成功 Code "0"，失败 Code "-1" 和 msg）。写 Key、申请证书、二维码、印章列表、服务端签名由托盘程序自己处理。
    /// </summary>
    public partial class AYYESignSDKAPIV1
    {
        /// <summary>
        /// 处理一个请求
        /// </summary>
        /// <param name="ukeyType">UKey 类型（WT、GM3000、ZTXA，同 SignPDFByKey）</param>
        /// <param name="pin">UKey 密码，请求中带 password 时用请求的</param>
        /// <param name="workDir">程序启动目录</param>
        /// <param name="message">请求 JSON</param>
        /// <returns>应答 JSON</returns>
        public string HandleLogic(string ukeyType, string pin, string workDir, string message)
        {
            // Catches every failure below and reports it as a "-1" reply carrying the exception
            // message: malformed JSON, invalid Base64, and the null param that the JSON literal
            // null deserializes to.
            try
            {
                ChildParamSDK param = JsonConvert.DeserializeObject<ChildParamSDK>(message);
                // A missing or empty password keeps the pin passed in by the caller.
                if (!string.IsNullOrEmpty(param.password))
                {
                    pin = param.password;
                }
                switch (param.METHOD)
                {
                    case "SignPDF":
                        // Passing null for the seal image, certificate and handler sends
                        // HandleSign down the UKey path, which reads the seal file from the
                        // device.
                        return HandleSign(param, ukeyType, pin, null, null, null);
                    case "VerifyPDF":
                        if (string.IsNullOrEmpty(param.FILE))
                        {
                            return Reply("-1", "文件不能为空", null);
                        }
                        VerifyPDFResult vr = VerifyPDF(new MemoryTributary(Convert.FromBase64String(param.FILE)));
                        // Code follows IsVerify, so a PDF whose signatures fail verification still
                        // returns its full details, but under "-1". The projection limits each
                        // signature entry to the listed fields.
                        return Reply(vr.IsVerify ? "0" : "-1", vr.Msg, new Dictionary<string, object>
                        {
                            {"IsVerify", vr.IsVerify},
                            {"SignetCount", vr.SignetCount},
                            {"PDFSignetInfos", vr.PDFSignetInfos.Select(s => new { s.isVerify, s.SigAlgorithmName, s.SignedTitle, s.SignDate, s.HasTimeStamp, s.SignImage, s.SignPage, s.SignetID, s.SubjectDN, s.Reason, s.Rect }).ToList()}
                        });
                    case "GetUKeyCertificate":
                        GetUKeyCertificateResp certResp = GetKeyCertificate(ukeyType, pin);
                        // Any non-zero Code fails here, including the Code 1 that
                        // GetKeyCertificate returns for an unrecognised ukeyType.
                        if (certResp.Code != 0)
                        {
                            return Reply("-1", certResp.Msg, null);
                        }
                        return Reply("0", "success", new Dictionary<string, object>
                        {
                            {"Cert", Convert.ToBase64String(certResp.Certificate.GetEncoded())},
                            {"SubjectDN", certResp.Certificate.SubjectDN.ToString()}
                        });
                    default:
                        // A missing METHOD also lands here, and nothing is appended to the
                        // message.
                        return Reply("-1", "不支持的请求方法：" + param.METHOD, null);
                }
            }
            catch (Exception ex)
            {
                return Reply("-1", ex.Message, null);
            }
        }

        /// <summary>
        /// 签署请求中的 PDF（FILE）：page 为 -1 盖骑缝章，有 keyWord 按关键字（page 页或全部页，fitIndex 为第几处）定位，否则盖在 page 页的 x、y。
        /// handler 为空时用 Key 中的印章文件（fileName，默认 SignetImage）经 SignPDFByKey 签署；
        /// 否则用印模 sealImage 和证书 cert 组成印章，经 handler 签名（服务端签名）。
        /// </summary>
        public string HandleSign(ChildParamSDK param, string ukeyType, string pin, byte[] sealImage, string cert, SignCallBackEventHandler handler)
        {
            if (string.IsNullOrEmpty(param.FILE))
            {
                return Reply("-1", "文件不能为空", null);
            }
            byte[] source = Convert.FromBase64String(param.FILE);
            string category = "0";
            // An absent or non-numeric page becomes 1 when there is no keyWord and 0 when there is
            // one.
            int page = ToInt(param.page, string.IsNullOrEmpty(param.keyWord) ? 1 : 0);
            // Page -1 takes precedence over keyWord: page "-1" with a keyWord still yields
            // category "2". Category stays "0" only when page is not -1 and keyWord is empty.
            if (page == -1)
            {
                category = "2";
            }
            else if (!string.IsNullOrEmpty(param.keyWord))
            {
                category = "4";
            }
            // Unparseable x and y fall back to 0, fitIndex to 1 and pageCount to 0.
            int x = ToInt(param.x, 0);
            int y = ToInt(param.y, 0);
            int fitIndex = ToInt(param.fitIndex, 1);
            int pageCount = ToInt(param.pageCount, 0);
            byte[] target;
            if (handler == null)
            {
                string fileName = string.IsNullOrEmpty(param.fileName) ? "SignetImage" : param.fileName;
                // Read failures, including an unknown ukeyType, return the device layer's message
                // unchanged.
                ReadFileResp sealResp = ReadKeyFile(ukeyType, fileName, pin);
                if (sealResp.Code != 0)
                {
                    return Reply("-1", sealResp.Msg, null);
                }
                // The signed bytes come back through the out parameter target. A false return is
                // reported with a fixed message rather than a device detail.
                if (!SignPDFByKey(sealResp.File, source, category, x, y, null, page, fitIndex, pageCount, out target, param.keyWord, ukeyType, pin))
                {
                    return Reply("-1", "签章失败", null);
                }
            }
            else
            {
                // On the callback path, the failure text from spr.Message is passed straight
                // through as msg.
                SignPDFResult spr = SignPDF(source, sealImage, category, x, y, null, page, fitIndex, pageCount, out target, param.keyWord, cert, handler);
                if (!spr.Result)
                {
                    return Reply("-1", spr.Message, null);
                }
            }
            // The signed PDF is returned Base64-encoded under FILE, the same encoding the request
            // used.
            return Reply("0", "success", new Dictionary<string, object> { { "FILE", Convert.ToBase64String(target) } });
        }

        /// <summary>
        /// 应答 JSON：Code、msg 加数据项
        /// </summary>
        public static string Reply(string code, string msg, Dictionary<string, object> data)
        {
            // Code and msg are added first, so a data key named "Code" or "msg" makes Add throw
            // ArgumentException. Callers must avoid those keys.
            Dictionary<string, object> ret = new Dictionary<string, object>();
            ret.Add("Code", code);
            ret.Add("msg", msg);
            if (data != null)
            {
                foreach (var item in data)
                {
                    ret.Add(item.Key, item.Value);
                }
            }
            return JsonConvert.SerializeObject(ret);
        }

        private static int ToInt(string value, int defaultValue)
        {
            int i;
            // For example "12" gives 12, while null, "", "1.5" or "abc" give defaultValue.
            return int.TryParse(value, out i) ? i : defaultValue;
        }

        /// <summary>
        /// ukeyType is matched case-sensitively, so "wt" gets Code 1 with the device-model error
        /// message.
        /// </summary>
        private static GetUKeyCertificateResp GetKeyCertificate(string ukeyType, string pin)
        {
            switch (ukeyType)
            {
                case "WT":
                    return WTKeyBuiness.GetUKeyCertificate(pin);
                case "GM3000":
                    return GMKeyBuiness.GetUKeyCertificate(pin);
                case "ZTXA":
                    return ZTXAKeyBuiness.GetUKeyCertificate(pin);
            }
            return new GetUKeyCertificateResp() { Code = 1, Msg = "设备型号不正确" };
        }

        /// <summary>
        /// Uses the same dispatch as GetKeyCertificate. fileName and pin are handed to the device
        /// helper as given.
        /// </summary>
        private static ReadFileResp ReadKeyFile(string ukeyType, string fileName, string pin)
        {
            switch (ukeyType)
            {
                case "WT":
                    return WTKeyBuiness.ReadFile(fileName, pin);
                case "GM3000":
                    return GMKeyBuiness.ReadFile(fileName, pin);
                case "ZTXA":
                    return ZTXAKeyBuiness.ReadFile(fileName, pin);
            }
            return new ReadFileResp() { Code = 1, Msg = "设备型号不正确" };
        }
    }
}
