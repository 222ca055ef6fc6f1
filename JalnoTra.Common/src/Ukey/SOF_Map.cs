/*
 * Forwards key-device operations to a local HTTP service. Each public method packs a "function"
 * name and its arguments into a JObject, sends it through PostURLEncode and reads the JSON reply,
 * whose "rtn" field is the status code. Methods that return int hand rtn straight back. Methods
 * that return data give null, or -1 for the hardware type, when rtn is nonzero; otherwise they
 * read one named field, and list fields are split on "|". No state is kept between calls apart
 * from the endpoint URL, and nothing here enforces an order of calls, so each request stands
 * alone.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JalnoTra.Common.Helper;

namespace JalnoTra.Common.Ukey
{
    public class SOF_Map
    {
        /// <summary>
        /// Read once when the type is initialized: the SOFUrl app setting if present, else the
        /// loopback address. A later change to the setting is not seen by this field.
        /// </summary>
        private static readonly string Url = System.Configuration.ConfigurationManager.AppSettings["SOFUrl"] ?? "http://127.0.0.1:51235/alpha";
        /// <summary>
        /// These are public, static and not readonly, so any code can reassign them. Nothing in
        /// this class reads them; whatever int a caller passes is sent to the service unchanged.
        /// </summary>
        public static int SGD_RSA = 65536;
        public static int SGD_SM2_1 = 131328;
        public static int SGD_SM2_2 = 131584;
        public static int SGD_SM2_3 = 132096;
        public static int SGD_SM3 = 1;
        public static int SGD_SHA1 = 2;
        public static int SGD_SHA256 = 4;
        public static int SGD_RAW = 128;
        public static int SGD_MD5 = 129;
        public static int SGD_SHA384 = 130;
        public static int SGD_SHA512 = 131;
        public static int SGD_DEVICE_SORT = 513;
        public static int SGD_DEVICE_NAME = 515;
        public static int SGD_DEVICE_MANUFACTURER = 516;
        public static int SGD_DEVICE_HARDWARE_VERSION = 517;
        public static int SGD_DEVICE_SERIAL_NUMBER = 520;
        public static int SGD_DEVICE_SUPPORT_STORANGE_SPACE = 524;
        public static int SGD_DEVICE_SUPPORT_FREE_SAPCE = 525;
        public static int SGD_DEVICE_MAX_DATA_SIZE = 531;

        public static int SOF_DeleteContainer(string deviceName,string certSN)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_DeleteContainer");
            para.Add("deviceName", deviceName);
            para.Add("certSN", certSN);
            JObject result = PostURLEncode(para);
            // The status is taken straight from rtn. If rtn is missing, the JObject indexer yields
            // null and ToString throws; if it is not numeric, Convert.ToInt32 throws
            // FormatException. A malformed reply therefore surfaces as an exception, not as a
            // code.
            return Convert.ToInt32(result["rtn"].ToString());
        }

        public static string SOF_GetDeviceInfo(string deviceName,int type)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_GetDeviceInfo");
            para.Add("deviceName", deviceName);
            para.Add("type", type);
            JObject result = SOF_Map.PostURLEncode(para);
            // Any nonzero status collapses to null and the code is dropped. A caller that needs
            // the reason has to ask the service separately.
            if (Convert.ToInt32(result["rtn"].ToString()) != 0)
            {
                return null;
            }
            return result["info"].ToString();
        }

        public static string SOF_ExportUserCert(string deviceName, string containerName, int keySpec)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_ExportUserCert");
            para.Add("deviceName", deviceName);
            para.Add("containerName", containerName);
            para.Add("keySpec", keySpec);
            JObject result = SOF_Map.PostURLEncode(para);
            // On success the certificate is returned exactly as the service wrote it in "cert",
            // with no decoding or validation here.
            if (Convert.ToInt32(result["rtn"].ToString()) !=0) {
                return null;
            }
            return result["cert"].ToString();
        }

        public static int SOF_ImportCert(string deviceName, string containerName, string cert, int keySpec)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_ImportCert");
            para.Add("deviceName", deviceName);
            para.Add("containerName", containerName);
            para.Add("cert", cert);
            para.Add("keySpec", keySpec);
            JObject result = SOF_Map.PostURLEncode(para);
            return Convert.ToInt32(result["rtn"].ToString());
        }

        public static int SOF_SetDigestMethod(string deviceName,int digestMethod)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_SetDigestMethod");
            para.Add("deviceName", deviceName);
            para.Add("digestMethod", digestMethod);
            JObject result = SOF_Map.PostURLEncode(para);
            return Convert.ToInt32(result["rtn"].ToString());
        }

        public static int SOF_SetUserID(string deviceName,string userID)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_SetUserID");
            para.Add("deviceName", deviceName);
            para.Add("userID", userID);
            JObject result = SOF_Map.PostURLEncode(para);
            return Convert.ToInt32(result["rtn"].ToString());
        }

        /// <summary>
        /// inDataLen is sent as given alongside inData. Nothing in this method computes it or
        /// checks it against the string.
        /// </summary>
        public static string SOF_SignData(
            string deviceName, 
            string containerName, 
            int keySpec, 
            string inData, 
            int inDataLen,
            int mode
        ) {
            JObject para = new JObject();
            para.Add("function", "SOF_SignData");
            para.Add("deviceName", deviceName);
            para.Add("containerName", containerName);
            para.Add("keySpec", keySpec);
            para.Add("inData", inData);
            para.Add("inDataLen", inDataLen);
            para.Add("mode", mode);
            JObject result = SOF_Map.PostURLEncode(para);
            if (Convert.ToInt32(result["rtn"].ToString()) != 0) {
                return null;
            }
            // The signature text comes from the "signed" field and is returned unchanged.
            return result["signed"].ToString();
        }

        public static string SOF_GenerateP10Request(
           string deviceName,
           string containerName,
           string dn,
           int asymAlg,
            int keySpec,
           int keyLength
        )
        {
            JObject para = new JObject();
            para.Add("function", "SOF_GenerateP10Request");
            para.Add("deviceName", deviceName);
            para.Add("containerName", containerName);
            // The dn parameter travels under the key "certDN", not "dn". A service expecting
            // another key name would not see it.
            para.Add("certDN", dn);
            para.Add("asymAlg", asymAlg);
            para.Add("keySpec", keySpec);
            para.Add("keyLength", keyLength);
            JObject result = SOF_Map.PostURLEncode(para);
            if (Convert.ToInt32(result["rtn"].ToString()) != 0)
            {
                return null;
            }
            // The request text is read from "outData"; a nonzero rtn yields null instead.
            return result["outData"].ToString();
        }

        public static string[] SOF_EnumCertContiner(string deviceName)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_EnumCertContiner");
            para.Add("deviceName", deviceName);
            JObject result = PostURLEncode(para);
            if (Convert.ToInt32(result["rtn"].ToString()) != 0) { return null; }
            //以下是把C++语言中分隔符变为C#语言中的符号
            return result["containerName"].ToString().Replace("||", "|").Split('|');
        }


        public static int SOF_CreateContainer(string deviceName, string containerName)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_CreateContainer");
            para.Add("deviceName", deviceName);
            para.Add("containerName", containerName);
            JObject result = SOF_Map.PostURLEncode(para);
            return Convert.ToInt32(result["rtn"].ToString());
        }

        public static int SOF_Login(string deviceName,string passWd)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_Login");
            para.Add("deviceName", deviceName);
            para.Add("passWd", passWd);
            JObject result = SOF_Map.PostURLEncode(para);
            // The password goes inside the JSON body, which is URL-encoded in the form field; the
            // rtn value is the only result.
            return Convert.ToInt32(result["rtn"].ToString());
        }

        public static int SOF_GetHardwareType(string deviceName)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_GetHardwareType");
            para.Add("deviceName", deviceName);
            JObject result = SOF_Map.PostURLEncode(para);
            if (Convert.ToInt32(result["rtn"].ToString()) != 0) {
                // -1 stands for any failed status, so it cannot be told apart from a type value of
                // -1 should the service ever return one.
                return -1;
            }
            return Convert.ToInt32(result["type"].ToString());
        }

        public static int SOF_GetDeviceInstance(string deviceName,string applicationName)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_GetDeviceInstance");
            para.Add("deviceName", deviceName);
            // A null or empty applicationName is sent as an empty string, so the "applicationName"
            // key is always present in the request.
            para.Add("applicationName", string.IsNullOrEmpty(applicationName)?"":applicationName);
            JObject result = SOF_Map.PostURLEncode(para);
            return Convert.ToInt32(result["rtn"].ToString());
        }

        public static int SOF_LoadLibrary()
        {
            JObject para = new JObject();
            // All three library names are sent on every call with no deviceName. Any choice among
            // them is made by the service, not by this code.
            para.Add("function", "SOF_LoadLibrary");
            //WINDOWS64对应的SO，LINUX64对应的SO， MACOS64对应的SO
            para.Add("winDllName", "mtoken_gm3000.dll");
            para.Add("linuxSOName", "libgm3000.1.0.so");
            para.Add("macDylibName", "libgm3000.1.0.dylib");
            JObject result = SOF_Map.PostURLEncode(para);
            return Convert.ToInt32(result["rtn"].ToString());
        }

        public static string[] SOF_EnumDevice()
        {
            JObject para = new JObject();
            para.Add("function", "SOF_EnumDevice");
            JObject result = SOF_Map.PostURLEncode(para);
            // The reply's "array" field is split the same way as the container names. On failure
            // the result is null, not an empty array.
            if (Convert.ToInt32(result["rtn"].ToString()) != 0) { return null; }
            //以下是把C++语言中分隔符变为C#语言中的符号
            return result["array"].ToString().Replace("||", "|").Split('|');
        }


        public static string[] SOF_EnumFiles()
        {
            JObject para = new JObject();
            para.Add("function", "SOF_EnumFiles");
            JObject result = SOF_Map.PostURLEncode(para);
            // This request carries no deviceName; the list comes from "array" and is split like
            // the other list results.
            if (Convert.ToInt32(result["rtn"].ToString()) != 0) { return null; }
            //以下是把C++语言中分隔符变为C#语言中的符号
            return result["array"].ToString().Replace("||", "|").Split('|');
        }



        #region 文件相关接口
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <returns>返回状态码</returns>
        public static int SOF_DeleteFile(string deviceName,string fileName)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_DeleteFile");
            para.Add("deviceName", deviceName);
            para.Add("fileName", fileName);
            JObject result = SOF_Map.PostURLEncode(para);
            // The status code is returned as-is; no other field of the reply is read.
            return  Convert.ToInt32(result["rtn"].ToString());
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <returns>返回状态码</returns>
        public static int SOF_CreateFile(string deviceName,string fileName, int length, int readRight,int writeRight)
        {
            JObject para = new JObject();
            para.Add("function", "SOF_CreateFile");
            para.Add("deviceName", deviceName);
            para.Add("fileName", fileName);
            para.Add("length", length);
            para.Add("readRight", readRight);
            para.Add("writeRight", writeRight);
            JObject result = SOF_Map.PostURLEncode(para);
            // length, readRight and writeRight go as plain integers; no range or sign check
            // happens here.
            return Convert.ToInt32(result["rtn"].ToString());
        }




        /// <summary>
        /// 写文件
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <param name="inData">传入数据</param>
        /// <param name="offset">写入位置 大于0表示具体位置</param>
        /// <returns>返回类型有两种 返回值为0 表示写文件成功 非0失败</returns>
        public static int SOF_WriteFile(
            string deviceName, 
            string fileName, 
            string inData,
            int offset
        )
        {
            JObject para = new JObject();
            para.Add("function", "SOF_WriteFile");
            para.Add("deviceName", deviceName);
            para.Add("fileName", fileName);
            para.Add("offset", offset);
            para.Add("inData", inData);
            JObject result = SOF_Map.PostURLEncode(para);
            // Only the status comes back, so success means rtn equals 0, as the summary states.
            return Convert.ToInt32(result["rtn"].ToString());
        }


        /// <summary>
        /// 读文件
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <param name="offset">偏移量位置 大于0表示具体位置</param>
        /// <param name="length">读出文件长度</param>
        public static int SOF_ReadFile(
            string deviceName, 
            string fileName,
            int offset,
            int length
        )
        {
            JObject para = new JObject();
            para.Add("function", "SOF_ReadFile");
            para.Add("deviceName", deviceName);
            para.Add("fileName", fileName);
            para.Add("offset", offset);
            para.Add("length", length);
            JObject result = SOF_Map.PostURLEncode(para);
            // Only rtn is returned; any data the service puts in the reply is not read by this
            // method.
            return Convert.ToInt32(result["rtn"].ToString());
        }

        #endregion

        public static SOFR SOF_GetLastError()
        {
            JObject para = new JObject();
            para.Add("function", "SOF_GetLastError");
            // Unlike the other calls, this one goes through HTTPUtil.PostURLEncode with an empty
            // URL argument and a body that is not URL-encoded. It then maps the whole reply onto
            // SOFR rather than reading rtn.
            return JsonConvert.DeserializeObject<SOFR>(HTTPUtil.PostURLEncode("","json="+para.ToString()));
        }

        private static JObject PostURLEncode(JObject para)
        {
            string strResult = "";
            // A new request is created for every call, so no connection state is shared between
            // methods.
            HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(Url);
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            // The JSON goes URL-encoded in a single form field named "json", so a value containing
            // "&", "+" or "%" reaches the service unchanged. The body is encoded as UTF-8, so
            // ContentLength must come from the byte count, not the string length, or non-ASCII
            // names would truncate the body.
            byte[] bytesData = System.Text.Encoding.UTF8.GetBytes("json=" + System.Web.HttpUtility.UrlEncode(para.ToString()));
            httpWebRequest.ContentLength = bytesData.Length;
            using (Stream stream = httpWebRequest.GetRequestStream())
            {
                stream.Write(bytesData, 0, bytesData.Length);
                stream.Close();
            }
            // For a non-success HTTP status, GetResponse throws WebException, so callers see an
            // exception rather than an rtn value.
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            var streamResponse = httpWebResponse.GetResponseStream();
            // The reply is decoded as UTF-8 whatever charset the response headers declare.
            using (StreamReader streamReader = new StreamReader(streamResponse, System.Text.Encoding.UTF8))
            {
                strResult = streamReader.ReadToEnd();
            }
            // The reply must be a JSON object. Anything else, including an empty body, makes
            // JObject.Parse throw before any method reads rtn.
            return JObject.Parse(strResult);
        }
    }

   
}
