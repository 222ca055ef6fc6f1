/*
 * Wraps a blockchain asset service reached over HTTP JSON, exposing upload, record lookup and
 * attachment download as static calls. Each public operation first logs in through GetToken, then
 * builds a JSON parameter object and passes it to one of three low-level helpers. Those helpers
 * wrap the parameters in a className/method envelope and post it to a single dispatch endpoint
 * with the token in a header. Responses are read as JObject trees and mapped onto ChainMod or
 * GetChainRecordMod, whose Code field signals success ("0") or failure ("1").
 */
using JalnoTra.Common.Helper;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.XPath;
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalnoTra.Common.Blockchain
{
    /// <summary>
    /// 蚂蚁区块链接口封装
    /// </summary>
    public class BlockchainInfo
    {

        #region 属性

        /// <summary>
        /// Read once when the type is first used, so a changed BlockchainUrl app setting only takes
        /// effect after a restart; when the setting is absent the literal fallback is used.
        /// </summary>
        public static readonly string WEB_URL = System.Configuration.ConfigurationManager.AppSettings["BlockchainUrl"] ?? "http://blockchain.example:14018";

        public static readonly string WEB_USER_LOGIN_NAME = "admin";

        public static readonly string WEB_USER_LOGIN_PASSWORD = "YOUR_PASSWORD_HASH";

        public static readonly string APPID = "YOUR_APP_ID";

        public static readonly string OWNERID = "1012241";

        public static readonly string ISSUERID = "1012241";

        public static readonly string OPERATORID = "1012241";

        public static readonly string ASSETS_TYPE_ID = "CS20200803001";

        public static readonly string OPERATORNAME = "王小明";
        #endregion

        //区块链返回信息类
        public class ChainMod
        {
            /// <summary>
            /// Echoes the caller's serial key back so the result can be matched to its request, on
            /// both success and failure paths.
            /// </summary>
            public string Keysn
            {
                get;
                set;
            }

            /// <summary>
            /// 成功-0  失败-1
            /// </summary>
            public string Code
            {
                get;
                set;
            }

            /// <summary>
            /// Holds the service's assetsid for the newly issued asset; set only when the upload
            /// reports errCode 200.
            /// </summary>
            public string ChainNo
            {
                get;
                set;
            }

            public string Msg
            {
                get;
                set;
            }
        }

        //获取存证区块链信息返回实体
        public class GetChainRecordMod: fileMod
        {

            /// <summary>
            /// Backing fields for the record properties; their lowercase property names match the
            /// JSON keys so JsonConvert can fill them from the response.
            /// </summary>
            private string _assetsname;
            private string _holdtime;
            private string _status;
            private string _holdhash;
            private string _assetsid;
            private string _high;
            private string _assetslevel;

            public string Code
            {
                get;
                set;
            }

            public string Msg
            {
                get;
                set;
            }

            /// <summary>
            /// Filled by JsonConvert from the response's data object in GetAllInfo, so the property
            /// names must match the service's JSON field names.
            /// </summary>
            public string assetsname
            {
                get
                {
                    return _assetsname;
                }
                set
                {
                    _assetsname = value;
                }
            }
            public string holdtime
            {
                get
                {
                    return _holdtime;
                }
                set
                {
                    _holdtime = value;
                }
            }
            public string status
            {
                get
                {
                    return _status;
                }
                set
                {
                    _status = value;
                }
            }
            public string holdhash
            {
                get
                {
                    return _holdhash;
                }
                set
                {
                    _holdhash = value;
                }
            }

            public string assetsid
            {
                get
                {
                    return _assetsid;
                }
                set
                {
                    _assetsid = value;
                }
            }
            public string high
            {
                get
                {
                    return _high;
                }
                set
                {
                    _high = value;
                }
            }
            public string assetslevel
            {
                get
                {
                    return _assetslevel;
                }
                set
                {
                    _assetslevel = value;
                }
            }
        }

        /// <summary>
        /// Base class for GetChainRecordMod, so the attachment fields sit on the same object as the
        /// asset fields; GetAllInfo also deserializes the response's file array into a list of this
        /// type.
        /// </summary>
        public class fileMod
        {
            private string _filename;
            private string _filekey;
            private string _fileformat;
            private string _filesize;
            private string _fileid;

            public string filename
            {
                get
                {
                    return _filename;
                }
                set
                {
                    _filename = value;
                }
            }
            public string filekey
            {
                get
                {
                    return _filekey;
                }
                set
                {
                    _filekey = value;
                }
            }
            public string fileformat
            {
                get
                {
                    return _fileformat;
                }
                set
                {
                    _fileformat = value;
                }
            }
            public string filesize
            {
                get
                {
                    return _filesize;
                }
                set
                {
                    _filesize = value;
                }
            }
            public string fileid
            {
                get
                {
                    return _fileid;
                }
                set
                {
                    _fileid = value;
                }
            }
        }

        //上链
        public static ChainMod UpChain(string FileName, string base64Str, string Keysn,int type)
        {
            // A fresh token is fetched on every call; no token is cached between calls.
            ChainMod result = new ChainMod();

            //登录获取Token值
            string token = GetToken(WEB_USER_LOGIN_NAME, WEB_USER_LOGIN_PASSWORD);
            //获取Token值失败
            if (token == null)
            {
                result.Msg = "未获取到Token值！";
                result.Keysn = Keysn;
                result.Code = "1";
                return result;
            }
            //准备资产数据
            JObject assetsData = new JObject();
            assetsData.Add("creatorid", ISSUERID);
            assetsData.Add("ownerid", OWNERID);
            assetsData.Add("assetstypeid", ASSETS_TYPE_ID);
            // baseName and ext default to the whole name and an empty extension, which is what
            // remains when type is 0 and the name has no dot.
            string baseName = FileName;
            string ext = string.Empty;
            if(type==0)
            {
                // Splits on the last dot so only the final extension is removed, e.g.
                // "report.v2.pdf" gives baseName "report.v2" and ext "pdf"; the asset name then
                // becomes "report.v2_" followed by a 14-digit yyyyMMddHHmmss stamp.
                int dot = FileName.LastIndexOf('.');
                if (dot >= 0) { baseName = FileName.Substring(0, dot); ext = FileName.Substring(dot + 1); }
                assetsData.Add("assetsname", baseName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss"));
            }
            else
            {
                // For any type other than 0 the name is sent unchanged and the format is fixed to
                // "Image" below.
                assetsData.Add("assetsname", FileName);
            }
            assetsData.Add("effectivedate", "20301231");
            assetsData.Add("operationsys", APPID);

            JArray contents = new JArray();

            JObject file = new JObject();
            file.Add("filecontent", base64Str);//base64字面
            if(type==0)
            {
                file.Add("filename", baseName);
                file.Add("fileformat", ext);
            }
            else
            {
                file.Add("filename", FileName);
                file.Add("fileformat", "Image");
            }
                        
            // Divides the length of the Base64 text in characters by 2^20, so it measures the
            // encoded string rather than the decoded bytes; e.g. 2,097,152 characters gives 2.0.
            float filesize = base64Str.Length / 1048576f;//计算MB
            file.Add("filesize", filesize);
            contents.Add(file);
            assetsData.Add("assetscontents", contents);
            assetsData.Add("ipaddress", string.Empty);

            JArray input = new JArray();
            assetsData.Add("input", input);

            JArray regulator = new JArray();
            assetsData.Add("regulator", regulator);
            assetsData.Add("num", 0);

            // The caller's Keysn is sent under this key, tying the on-chain asset to the local
            // serial number.
            assetsData.Add("assetslbel", Keysn);
            assetsData.Add("metadata", "");
            assetsData.Add("labellist", regulator);

            //资产数据上传区块链
            JObject uploadResult = UploadAssetsToBlockChain(assetsData, token);

            // Success is judged from data.errCode alone; if the response has no data object, the
            // indexer returns null and this line throws instead of returning a Code "1" result.
            if (Convert.ToInt32(uploadResult["data"]["errCode"])==200)
            {
                result.ChainNo = uploadResult["data"]["data"]["assetsid"].ToString();//链上ID
                result.Keysn = Keysn;//流水号
                result.Code = "0";
                return result;
            }
            else 
            {
                // On failure the service's errMsg is passed through as Msg, and ChainNo stays
                // null.
                result.Msg = uploadResult["data"]["errMsg"].ToString();
                result.Keysn = Keysn;
                result.Code = "1";
                return result;
            }
        }

        //获取存证区块链信息
        public static GetChainRecordMod GetAllInfo(string assetsid)
        {
            // The token is used as returned; a null token is still sent to the download call
            // below.
            string token = GetToken(WEB_USER_LOGIN_NAME, WEB_USER_LOGIN_PASSWORD);//用户登录获取Token

            Dictionary<string, object> result = new Dictionary<string, object>();

            //准备下载资产信息的数据
            JObject downloadJson = new JObject();
            downloadJson.Add("userid", OWNERID);

            JArray arrayNode = new JArray();
            JObject file = new JObject();
            file.Add("userid", OWNERID);
            // Only this object, holding userid and assetsid, is sent as the request parameters.
            file.Add("assetsid", assetsid);

            //调用方法下载资产信息
            JObject areaJson = DownloadAssetsFromBlockChain(file, token);
            // On success the record is built from the response; on any other errCode a bare record
            // with Code "1" is returned.
            if (Convert.ToInt32(areaJson["data"]["errCode"]) == 200)
            {
                result.Add("Code",0);
                result.Add("Msg", areaJson["data"]["errMsg"].ToString());
                arrayNode.Add(areaJson["data"]["data"]);
                result.Add("Data", arrayNode);

                string areaJsonData = areaJson["data"]["data"].ToString();
                // Deserializes data into the record, which fills the asset fields; the attachment
                // fields come from the file array on the next lines.
                GetChainRecordMod path = JsonConvert.DeserializeObject<GetChainRecordMod>(areaJson["data"]["data"].ToString());//获取数据Data
                // The file field is expected to be a JSON array; only its first element is copied
                // onto the record, and an empty array makes paths[0] throw.
                var paths = JsonConvert.DeserializeObject<List<fileMod>>(areaJson["data"]["data"]["file"].ToString());//获取file数据

                    path.Code = "0";
                    path.filename = paths[0].filename;
                    path.filekey = paths[0].filekey;
                    path.fileformat = paths[0].fileformat;
                    path.filesize = paths[0].filesize;
                    path.fileid = paths[0].fileid;

                return path;
            }
            else
            {
                // Only Code is set here, so Msg and every asset and file field are null on this
                // path.
                GetChainRecordMod result1 = new GetChainRecordMod();
                result1.Code = "1";
                return result1;
            }
        }

        //下载附件内容
        public static string DownloadFile(string assetsid, string filekey)
        {
            //登录获取Token值
            string token = GetToken(WEB_USER_LOGIN_NAME, WEB_USER_LOGIN_PASSWORD);//用户登录获取Token

            //准备请求附件的数据
            JObject fileloadJson = new JObject();
            // assetsid and filekey are usually taken from a GetAllInfo result, whose filekey comes
            // from the first file entry.
            fileloadJson.Add("userid", OWNERID);
            fileloadJson.Add("assetsid", assetsid);
            fileloadJson.Add("filekey", filekey);

            JObject fileJson = GetFileContentFromBlockChain(fileloadJson, token);//调用方法获取附件内容

            // Reads data.data.content without checking errCode, so an error response without that
            // path throws here.
            string fileContent = fileJson["data"]["data"]["content"].ToString();
            // The content string is passed through JSONHelper.ToJson before being returned to the
            // caller.
            return JSONHelper.ToJson(fileContent);
        }

        /// <summary>
        /// 获取联盟链附件内容
        /// </summary>
        /// <param name="fileloadJson"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static JObject GetFileContentFromBlockChain(JObject fileloadJson, string token)
        {
            try
            {
                // All three helpers share this envelope: className "AssetsUtils", the service
                // method name, and the caller's object under params.
                JObject jsonParam = new JObject();
                jsonParam.Add("className", "AssetsUtils");
                jsonParam.Add("method", "getAssetsAnnex");
                jsonParam.Add("params", fileloadJson);
                // The token is sent as an HTTP header named "token", not inside the JSON body.
                return JObject.Parse(HTTPUtil.PostJSON(WEB_URL + "/logon/executeDbcInterface", jsonParam.ToString(), new Dictionary<string, string>()
            {
                { "token",token}
            }));
            }
            catch (Exception ex)
            {
                // Any failure in posting or parsing ends up here; the caught exception is not
                // attached as InnerException, so callers see only this message.
                throw new Exception("获取资产附件内容失败");
            }
        }

        /// <summary>
        /// 用户登录获取Token值
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string GetToken(string userName, string password)
        {
            JObject loginJsonParam = new JObject();
            loginJsonParam.Add("userName", userName);
            loginJsonParam.Add("password", password);
            // Login goes to a separate endpoint and carries no token header.
            string str = HTTPUtil.PostJSON(WEB_URL + "/logon/logonForInner", loginJsonParam.ToString());//查询数据

            JObject json = JObject.Parse(str);
            // Only when the text of success is exactly "true" is data returned as the token; any
            // other value yields null, which UpChain reports as a failed result.
            if ("true" == json["success"].ToString())
            {
                return json["data"].ToString();
            }
            else
                return null;
        }


        /// <summary>
        /// 从联盟链下载资产信息
        /// </summary>
        /// <param name="downloadJson"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static JObject DownloadAssetsFromBlockChain(JObject downloadJson, string token)
        {
            try
            {
                // Uses method "getAssetsContent"; GetAllInfo reads the record from data.data and
                // the status from data.errCode of the result.
                JObject jsonParam = new JObject();
                jsonParam.Add("className", "AssetsUtils");
                jsonParam.Add("method", "getAssetsContent");
                jsonParam.Add("params", downloadJson);
                return JObject.Parse(HTTPUtil.PostJSON(WEB_URL + "/logon/executeDbcInterface", jsonParam.ToString(), new Dictionary<string, string>()
            {
                { "token",token}
            }));
            }
            catch (Exception ex)
            {
                // As in the other helpers, the original error detail is replaced by this fixed
                // message.
                throw new Exception("查看资产详细信息失败");
            }
        }

        /// <summary>
        /// 向联盟链上传资产信息
        /// </summary>
        /// <param name="uploadJson"></param>
        /// <param name="token">登录后获取的token令牌</param>
        /// <returns>返回值范例{"code":0,"data":{"assetsid":"ba3a2e50ed8a4a4c8756446b55a82bc5","errcode":"200","errmsg":"ok"}}</returns>
        public static JObject UploadAssetsToBlockChain(JObject uploadJson, string token)
        {
            try
            {
                // Uses method "issueAssets"; UpChain reads data.errCode, data.errMsg and
                // data.data.assetsid from the parsed result.
                JObject jsonParam = new JObject();
                jsonParam.Add("className", "AssetsUtils");
                jsonParam.Add("method", "issueAssets");
                jsonParam.Add("params", uploadJson);
                // Returns the parsed response whatever its errCode; judging success is left to the
                // caller.
                return JObject.Parse(HTTPUtil.PostJSON(WEB_URL + "/logon/executeDbcInterface", jsonParam.ToString(), new Dictionary<string, string>()
            {
                { "token",token}
            }));
            }
            catch (Exception ex)
            {
                // Thrown for transport or parse failures only; a service-side rejection still
                // returns normally with a non-200 errCode.
                throw new Exception("资产上链失败");
            }
        }
    }
}
