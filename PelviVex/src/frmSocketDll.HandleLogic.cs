/*
 * Dispatches web-page requests by METHOD name for the socket form. Each handled case calls UKey,
 * CA, QR or seal-list helpers and turns the result into a reply string with code "0" on success or
 * "-1" on failure. Two pieces of state link the cases: a supplied password replaces the stored pin
 * for this and later requests, and GetTJESignList fills the static seal list that SignPDF
 * searches, so the list call must come before signing.
 */
using GalviMex;
using JalnoTra.Common;
using Newtonsoft.Json;
using PelviVex.Business;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;

namespace PelviVex
{
    /// <summary>
    /// 网页请求中由程序自己处理的方法（用到本程序的类和状态）：UKey 设备信息、写印章进 Key、申请证书、二维码、天津印章列表、服务端签名。
    /// 其余方法（UKey 签章、验章、证书）返回 null，交给 SDK 的 HandleLogic。
    /// </summary>
    public partial class frmSocketDll
    {
        // 天津印章列表（GetTJESignList 取得，服务端签名按 KeySN 取其印模和证书）
        private static List<TJSeal> _tjSeals = new List<TJSeal>();

        /// <summary>
        /// Any exception in any branch, including parse and cast errors, is caught below and
        /// returned as a "-1" reply with the exception message.
        /// </summary>
        public string HandleLogic(ChildParamSDK param, AYYESignSDKAPIV1 sdk)
        {
            try
            {
                // An empty password keeps the previous pin, so one request that carries the PIN
                // serves later requests that leave it out.
                if (!string.IsNullOrEmpty(param.password))
                {
                    pin = param.password;
                    UKeyBusiness.UKeyPin = param.password;
                }
                string keysn;
                switch (param.METHOD)
                {
                    case "GetDevInfo":
                        HTUKeyBusiness.DevInfoReturn dev = new HTUKeyBusiness().GetDevInfo(ukeyType);
                        // A nonzero code or a missing serial both give "-1" with the device
                        // message.
                        if (dev.Code != 0 || dev.SerialNumber == null)
                        {
                            return AYYESignSDKAPIV1.Reply("-1", dev.Msg, null);
                        }
                        return AYYESignSDKAPIV1.Reply("0", "success", new Dictionary<string, object>
                        {
                            {"UKeyType", ukeyType.ToString()},
                            {"KeySN", dev.SerialNumber},
                            {"Label", dev.Label}
                        });
                    case "ImportESeal":
                        // With no file name the image name defaults to SignetImage.
                        string name = string.IsNullOrEmpty(param.fileName) ? "SignetImage" : param.fileName;
                        AjaxResult importRet;
                        // Only "V1" and "V4" choose the versioned imports; any other value, null
                        // included, uses the plain import.
                        if (param.ESealVersion == "V1")
                            importRet = UKeyBusiness.ImportESealWithNoCertV1(param.signId, param.signetName, param.signetType, param.width, param.height, param.signetImg, name, SignCallBackEvent, out keysn);
                        else if (param.ESealVersion == "V4")
                            importRet = UKeyBusiness.ImportESealWithNoCertV4(param.signId, param.signetName, param.signetType, param.width, param.height, param.signetImg, name, SignCallBackEvent, out keysn);
                        else
                            importRet = UKeyBusiness.ImportESealWithNoCert(param.signId, param.signetName, param.signetType, param.width, param.height, param.signetImg, name, SignCallBackEvent, out keysn);
                        // ToReply adds the serial number returned through keysn to a successful
                        // result.
                        return ToReply(importRet, keysn);
                    case "ImportCert":
                        ImportESealReq req = new ImportESealReq()
                        {
                            CertApplyInfo = new CertApplyInfo()
                            {
                                Data = new CertApplyData()
                                {
                                    User = new CertUser() { Name = param.corpName, CommonName = param.corpName, PaperNo = param.paperNo, Province = param.province, City = param.city, Unit = param.unit, Department = param.department, Telephone = param.telephone, UserType = ToInt(param.userType, 1) },
                                    Contact = new CertContact() { Name = param.contactor, PaperNo = param.contactorIDCard, Telephone = param.contactorPhone },
                                    Validity = ToInt(param.years, 1)
                                }
                            },
                            SealInfo = new Model.SES_SealInfo() { ESID = param.signId }
                        };
                        // The whole request object goes to the UKey layer as one JSON string.
                        return ToReply(UKeyBusiness.ImportCert(JsonConvert.SerializeObject(req), out keysn), keysn);
                    case "CreateQR":
                        string hid;
                        // CreateQR returns hid through its out parameter, and the reply sends it
                        // back together with the QR image as base64.
                        var qr = CreateQR(out hid);
                        return AYYESignSDKAPIV1.Reply("0", "success", new Dictionary<string, object> { { "hid", hid }, { "FILE", Convert.ToBase64String(PhotoImageInsert(qr)) } });
                    case "CreateCorpQR":
                        // The region comes from configuration, not from the request.
                        var corpQR = CreateCorpQR(param.corpName, param.paperNo, param.contactor, param.contactorIDCard, param.contactorPhone, ConfigurationManager.AppSettings["Region"]);
                        return AYYESignSDKAPIV1.Reply("0", "success", new Dictionary<string, object> { { "FILE", Convert.ToBase64String(PhotoImageInsert(corpQR)) } });
                    case "GetTJESignList":
                        TJSealReturn list = GetTJESignList(param.paperNo, param.contactorIDCard);
                        // bool.Parse accepts "true" or "false" in any letter case; null or any
                        // other text throws and is answered through the catch.
                        if (bool.Parse(list.iserror))
                        {
                            return AYYESignSDKAPIV1.Reply("-1", list.msg, null);
                        }
                        // The stored list is replaced outright, not merged, so seals from an
                        // earlier query are gone after this call.
                        _tjSeals = list.data;
                        // The seal codes are joined with commas, e.g. codes a and b give "a,b"; a
                        // null data list makes Select throw, which the catch turns into "-1".
                        _sealCode = string.Join(",", list.data.Select(s => s.sealCode));
                        return AYYESignSDKAPIV1.Reply("0", "success", new Dictionary<string, object> { { "data", list.data } });
                    case "SignPDF":
                        //服务端签名：印模和证书取自印章列表中本Key的印章，签名值由 SignCallBackEvent 向服务端申请
                        if (ConfigurationManager.AppSettings["version"] != "PrineraVersion")
                        {
                            // Outside the configured version this case gives no reply of its own.
                            return null;
                        }
                        // The serial is stored on the form before signing, replacing any earlier
                        // value.
                        _keysn = param.Keysn;
                        // The list is static and starts empty, so without an earlier
                        // GetTJESignList in this process no seal matches and the request gets
                        // "未找到印章".
                        TJSeal seal = _tjSeals.FirstOrDefault(s => s.keySn == _keysn);
                        if (seal == null)
                        {
                            return AYYESignSDKAPIV1.Reply("-1", "未找到印章", null);
                        }
                        // The impression is decoded to bytes here, while the certificate stays
                        // base64 text.
                        return sdk.HandleSign(param, null, pin, Convert.FromBase64String(seal.sealImage), seal.cert, SignCallBackEvent);
                }
                // Methods with no case here, and the V4 branch of nothing else, fall through to
                // null.
                return null;
            }
            catch (Exception ex)
            {
                return AYYESignSDKAPIV1.Reply("-1", ex.Message, null);
            }
        }

        /// <summary>
        /// UKeyBusiness 的结果转为应答：成功时为其数据（Code、msg 等）加 KeySN
        /// </summary>
        private static string ToReply(AjaxResult ret, string keysn)
        {
            // An error becomes "-1" with its message, and the serial number is not sent.
            if (ret.IsError)
            {
                return AYYESignSDKAPIV1.Reply("-1", ret.Message, null);
            }
            // The cast expects Data to be a Dictionary<string, object>; any other type throws
            // InvalidCastException, which HandleLogic's catch reports as "-1".
            Dictionary<string, object> data = (Dictionary<string, object>)ret.Data;
            // Overwrites any KeySN already in the data.
            data["KeySN"] = keysn;
            // The data is serialized as it is rather than wrapped by Reply, so its own fields form
            // the reply.
            return JSONHelper.ToJson(data);
        }

        private static int ToInt(string value, int defaultValue)
        {
            int i;
            // "3" gives 3, while empty or "abc" gives the default, e.g. 1 for the user type and
            // the years.
            return int.TryParse(value, out i) ? i : defaultValue;
        }
    }
}
