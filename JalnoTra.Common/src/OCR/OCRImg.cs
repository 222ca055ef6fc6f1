/*
 * Sends image bytes to a remote SOAP service's OCR_BusinessLicense operation, using settings read
 * per region from the Sys_CommonServices table. OCR_BusinessLicense first looks up the service row
 * for the region and builds the authentication header with SOAPHeaderBuild. It then fills the
 * request object, signs its JSON with SignParams and the project key, calls the service and
 * deserializes the JSON reply. When no row matches, a result with code -1 is returned without any
 * call.
 */
using JalnoTra.Common.Gsm;
using JalnoTra.Common.Gsm.BaseCommonServicesHelp;
using JalnoTra.Common.Helper;
using JalnoTra.Common.OCRSerivce;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalnoTra.Common.OCR
{
    /// <summary>
    /// OCR识别类
    /// </summary>
    public class OCRImg
    {

        /// <summary>
        /// 营业执照识别算法模块
        /// </summary>
        public void BusinessLicense()
        {
        }

        #region 营业执照识别算法模块

        /// <summary>
        /// 营业执照识别算法模块
        /// </summary>
        /// <param name="Image"></param>
        /// <param name="region"></param>
        public static CommonServicesReturn OCR_BusinessLicense(byte[] Image,string region)
        {
          
            // Rows must have ServiceType '3' and the given RegionId. Single quotes in region are
            // doubled, and a null region becomes an empty string, before the value is placed in
            // the quoted literal. Only the first returned row is used below.
            var serviceParam = VallaLix.MySQLHelper.ExecuteDataset(VallaLix.MySQLHelper.SqlConnString, 
                VallaLix.MySQLHelper.CreateCommand("SELECT[ID],[SOAPHeaderKey],[OpenServiceId],[ProjectId],[ProjectKey],[ServiceType],[RegionId] FROM [dbo].[Sys_CommonServices]where[ServiceType]='3' and[RegionId]='" + (region ?? string.Empty).Replace("'", "''") + "'")).Tables[0];

            if (serviceParam != null && serviceParam.Rows.Count > 0)
            {
                var client = new CommonServicesSoapClient();//这个类是服务端能给http 访问的类。
                var auth = SOAPHeaderBuild(serviceParam.Rows[0]["SOAPHeaderKey"].ToString());//这个是写的一个加密用户信息。
                var param = new OCR_BusinessLicenseParams();
                param.Img = Convert.ToBase64String(Image);
                param.ProjectId = serviceParam.Rows[0]["ProjectId"].ToString();
                param.OpenServiceId = serviceParam.Rows[0]["OpenServiceId"].ToString();
                // The signature is computed after Img, ProjectId and OpenServiceId are set, so all
                // three are covered. Sign is still unset at this point, and SignParams skips any
                // key named sign anyway.
                param.Sign = SignParams(JSONHelper.ToJson(param), serviceParam.Rows[0]["ProjectKey"].ToString());//这个是签名sign 请注意!!!!!
                var result = client.OCR_BusinessLicense(auth, JSONHelper.ToJson(param));
                // The reply string is parsed as JSON into CommonServicesReturn; a malformed reply
                // makes DeserializeObject throw.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CommonServicesReturn>(result);//请求回来的数据 json 化。
            }
            else
            {
                var result = new CommonServicesReturn()
                {
                    code = "-1",
                    msg = "未配置该区域营业执照识别"
                };
                return result;
            }
        }

        #region 私有方法
        /// <summary>
        /// 创建SOAPHEADER对象        
        /// </summary>
        /// <returns></returns>
        private static Authentication SOAPHeaderBuild(string soapHeaderKey)
        {
            // The token depends on whether the last digit of the timestamp is odd or even. An odd
            // digit places the two fixed strings around the timestamp in one order, an even digit
            // swaps them, and soapHeaderKey is appended last before the MD5. Example: a timestamp
            // ending in 7 takes the first branch.
            Authentication au = new Authentication();
            au.UserID = "admin";
            au.PassWord = "YOUR_SERVICE_PASSWORD";
            au.TimeStamp = TimestampHelp.GetSecondTimeSpan().ToString();
            if (Convert.ToInt16(au.TimeStamp.Substring(au.TimeStamp.Length - 1, 1)) % 2 == 1)
            {
                au.Token = Global.Encryp.MD5("YOUR_TOKEN_SALT_1" + au.TimeStamp + "YOUR_TOKEN_SALT_2" + soapHeaderKey);
            }
            else
            {
                au.Token = Global.Encryp.MD5("YOUR_TOKEN_SALT_2" + au.TimeStamp + "YOUR_TOKEN_SALT_1" + soapHeaderKey);
            }
            return au;
        }

        /// <summary>
        /// 传入参数JSON串，按键名排序后拼接并附加ProjectKey，返回sign值
        /// </summary>
        /// <param name="ParamJsongStr">参数JSON串</param>
        /// <param name="ProjectKey">项目密钥</param>
        /// <returns>sign验证值</returns>
        private static string SignParams(string ParamJsongStr, string ProjectKey)
        {
            var reMD5Str = string.Empty;
            // Parses the JSON into key/value pairs, orders them by key and concatenates key=value&
            // for every key except sign, compared case-insensitively, then appends ProjectKey and
            // hashes. Example: ProjectId=p, Img=x and OpenServiceId=o give
            // Img=x&OpenServiceId=o&ProjectId=p& followed by the key. A null value contributes
            // key= with nothing after the equals sign.
            var map = JsonConvert.DeserializeObject<Dictionary<string, object>>(ParamJsongStr);
            var asciiDict = from objDic in map orderby objDic.Key ascending select objDic;
            //步骤 2 将其转换为URL格式的字符如 a=1&b=2&c=3...&@得到signA
            map = asciiDict.ToDictionary(s => s.Key, o => o.Value);
            foreach (var item in map)
            {
                if (item.Key.ToLower() != "sign")
                    reMD5Str += item.Key + "=" + item.Value?.ToString() + "&";
            }
            reMD5Str = reMD5Str + ProjectKey;
            reMD5Str = Global.Encryp.MD5(reMD5Str);// MD5Help 即 MD5Helper：小写十六进制 UTF-8 MD5，本库为 Global.Encryp.MD5
            return reMD5Str;
        }
        #endregion


        #endregion
    }
}
