/*
 * Dispatches each USB-key operation to one of several static per-device classes chosen by the
 * UKeyType argument, through if/else chains that compare the type in turn, and wraps or passes on
 * their response objects. The set of supported types differs per method. An unsupported type
 * yields, depending on the method, Code 1 with a fixed error text, a default failure object, or
 * null. License checks decrypt the license bytes read from the key and compare their separated
 * fields with the caller's serial number and, in one overload, a client ID. DeviceOperations
 * changes the process working directory before calling most device layers, which affects every
 * later relative path in the process.
 */
using iTextSharp.Prinera.Key;
using Org.BouncyCastle.Utilities.Encoders;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using SelvaRa.Common.Helper;

namespace PelviVex
{
    /// <summary>
    /// Holds no fields; each method works only from its arguments, the device classes and, in
    /// DeviceOperations, the application settings.
    /// </summary>
    public class HTUKeyBusiness
    {
        /// <summary>
        /// Returns null for every key type, so callers have to treat the result as possibly null.
        /// </summary>
        public string[] GetDevices(UKeyType keyType)
        {
            return null;
        }

        /// <summary>
        /// 设置UKey设备标签
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        public SetUKeyLabelResp SetUKeyLabel(string label, UKeyType keyType)
        {
            // Four types are supported here: EnterSafe, EnterSafeES, GMKey and WTKey. Any other
            // type, including FTKey and ZTXAKey, gets a new response with Code 1 and the fixed
            // error text, and no device is called.
            if (keyType == UKeyType.EnterSafe)
            {
                return HTKeyBuiness.SetUKeyLabel(label);
            }
            else if (keyType == UKeyType.EnterSafeES)
            {
                return ESKeyBuiness.SetUKeyLabel(label);
            }
            else if (keyType == UKeyType.GMKey)//国密Key
            {
                return GMKeyBuiness.SetUKeyLabel(label);
            }
            else if (keyType == UKeyType.WTKey)//上海沃通
            {
                return WTKeyBuiness.SetUKeyLabel(label);
            }
            else
            {
                SetUKeyLabelResp resp = new SetUKeyLabelResp();
                resp.Code = 1;
                resp.Msg = "设备型号不正确";
                return resp;
            }
        }

        /// <summary>
        /// Result of a license check. A fresh instance already describes failure, so every early
        /// return and every non-matching path reports an invalid license without setting anything.
        /// </summary>
        public class CheckLicenseReturn
        {
            /// <summary>
            /// Only a matching license flips CheckResult to true and clears CheckMessage to an
            /// empty string; otherwise these defaults are returned.
            /// </summary>
            public CheckLicenseReturn()
            {
                CheckResult = false;
                CheckMessage = "UKey设备授权信息无效。";
            }
            public bool CheckResult { get; set; }
            public string CheckMessage { get; set; }
        }

        /// <summary>
        /// Checks that the license stored on the key names the given serial number, with an extra
        /// rule on the last field for GMKey and WTKey. Types other than the four branches fall
        /// through and return the default failure.
        /// </summary>
        public CheckLicenseReturn CheckLicense(string pin, string SerialNumber, UKeyType keyType)
        {
            CheckLicenseReturn return1 = new CheckLicenseReturn();
            // If the device call fails (Code not 0), its message is copied into the result and the
            // check stops with CheckResult false.
            if (keyType == UKeyType.EnterSafe)
            {
                CheckLicenseResp resp = HTKeyBuiness.CheckLicense();
                if (resp.Code != 0)
                {
                    return1.CheckMessage = resp.Msg;
                    return return1;
                }
                // The license bytes are first turned into a hex string and decrypted. DESDecrypt
                // returning "0" is treated as failure of that form, so the same bytes are then
                // read as UTF-8 text and decrypted again.
                string HStr = Hex.ToHexString(resp.License);
                HStr = DESEncryptHelper.DESDecrypt(HStr);
                if (HStr == "0")
                {
                    HStr = System.Text.Encoding.UTF8.GetString(resp.License);
                    HStr = DESEncryptHelper.DESDecrypt(HStr);
                }
                // A second "0" means neither form decrypted, and the default failure result is
                // returned.
                if (HStr != "0")
                {
                    char[] anyunyin = "--anyunyin--".ToCharArray();
                    // Split is given the characters of the token, so it breaks at each single '-',
                    // 'a', 'n', 'y', 'u' or 'i'. Element 0 is the text before the first such
                    // character, so for "SN9--anyunyin--TAIL" it is "SN9", compared with
                    // SerialNumber case-sensitively.
                    string[] lisenceArr = HStr.Split(anyunyin);
                    if (lisenceArr[0] == SerialNumber)
                    {
                        return1.CheckResult = true;
                        return1.CheckMessage = string.Empty;
                    }
                }
            }
            else if (keyType == UKeyType.EnterSafeES)
            {
                // Same steps as the EnterSafe branch, reading the license through the EnterSafeES
                // layer.
                CheckLicenseResp resp = ESKeyBuiness.CheckLicense();
                if (resp.Code != 0)
                {
                    return1.CheckMessage = resp.Msg;
                    return return1;
                }
                string HStr = Hex.ToHexString(resp.License);
                HStr = DESEncryptHelper.DESDecrypt(HStr);
                if (HStr == "0")
                {
                    HStr = System.Text.Encoding.UTF8.GetString(resp.License);
                    HStr = DESEncryptHelper.DESDecrypt(HStr);
                }
                if (HStr != "0")
                {
                    char[] anyunyin = "--anyunyin--".ToCharArray();
                    string[] lisenceArr = HStr.Split(anyunyin);
                    if (lisenceArr[0] == SerialNumber)
                    {
                        return1.CheckResult = true;
                        return1.CheckMessage = string.Empty;
                    }
                }
            }
            else if (keyType == UKeyType.GMKey)
            {
                CheckLicenseResp resp = GMKeyBuiness.CheckLicense();
                if (resp.Code != 0)
                {
                    return1.CheckMessage = resp.Msg;
                    return return1;
                }
                string wtKey = Hex.ToHexString(resp.License);
                wtKey = DESEncryptHelper.DESDecrypt(wtKey);
                if (wtKey == "0")
                {
                    wtKey = System.Text.Encoding.UTF8.GetString(resp.License);
                    wtKey = DESEncryptHelper.DESDecrypt(wtKey);
                }
                if (wtKey != "0")
                {
                    char[] anyunyin = "--anyunyin--".ToCharArray();
                    string[] lisenceArr = wtKey.Split(anyunyin);
                    // Besides the serial in element 0, the last element must equal the literal
                    // 120000000000. With the character-wise split, that is the text after the
                    // final separator character: "SN9--anyunyin--120000000000" ends in
                    // "120000000000".
                    if (lisenceArr[0] == SerialNumber && lisenceArr[lisenceArr.Length - 1] == "120000000000")
                    {
                        return1.CheckResult = true;
                        return1.CheckMessage = string.Empty;
                    }
                }
            }
            else if (keyType == UKeyType.WTKey)
            {
                // Same checks as the GMKey branch, including the trailing field, through the WTKey
                // layer.
                CheckLicenseResp resp = WTKeyBuiness.CheckLicense();
                if (resp.Code != 0)
                {
                    return1.CheckMessage = resp.Msg;
                    return return1;
                }
                string wtKey = Hex.ToHexString(resp.License);
                wtKey = DESEncryptHelper.DESDecrypt(wtKey);
                if (wtKey == "0")
                {
                    wtKey = System.Text.Encoding.UTF8.GetString(resp.License);
                    wtKey = DESEncryptHelper.DESDecrypt(wtKey);
                }
                if (wtKey != "0")
                {
                    char[] anyunyin = "--anyunyin--".ToCharArray();
                    string[] lisenceArr = wtKey.Split(anyunyin);
                    if (lisenceArr[0] == SerialNumber && lisenceArr[lisenceArr.Length - 1] == "120000000000")
                    {
                        return1.CheckResult = true;
                        return1.CheckMessage = string.Empty;
                    }
                }
            }
            return return1;
        }

        /// <summary>
        /// Binds the license to a client ID as well: for all four supported types, element 0 must
        /// equal SerialNumber and element 1 must equal ClientID. No type needs the trailing
        /// 120000000000 field in this overload.
        /// </summary>
        public CheckLicenseReturn CheckLicense(string pin, string SerialNumber, UKeyType keyType, string ClientID)
        {
            CheckLicenseReturn return1 = new CheckLicenseReturn();
            if (keyType == UKeyType.EnterSafe)
            {
                CheckLicenseResp resp = HTKeyBuiness.CheckLicense();
                if (resp.Code != 0)
                {
                    return1.CheckMessage = resp.Msg;
                    return return1;
                }
                string HStr = Hex.ToHexString(resp.License);
                HStr = DESEncryptHelper.DESDecrypt(HStr);
                if (HStr == "0")
                {
                    HStr = System.Text.Encoding.UTF8.GetString(resp.License);
                    HStr = DESEncryptHelper.DESDecrypt(HStr);
                }
                if (HStr != "0")
                {
                    // The whole token is first replaced by "*" and the split uses that single
                    // character, so fields are cut at whole separators. "SN9--anyunyin--C01"
                    // becomes "SN9*C01" and splits into "SN9" and "C01". A field containing "*"
                    // itself would be cut as well.
                    HStr = HStr.Replace("--anyunyin--", "*");
                    char[] anyunyin = "*".ToCharArray();
                    string[] lisenceArr = HStr.Split(anyunyin);
                    if (lisenceArr[0] == SerialNumber && lisenceArr[1] == ClientID)
                    {
                        return1.CheckResult = true;
                        return1.CheckMessage = string.Empty;
                    }
                }
            }
            else if (keyType == UKeyType.EnterSafeES)
            {
                CheckLicenseResp resp = ESKeyBuiness.CheckLicense();
                if (resp.Code != 0)
                {
                    return1.CheckMessage = resp.Msg;
                    return return1;
                }
                string HStr = Hex.ToHexString(resp.License);
                HStr = DESEncryptHelper.DESDecrypt(HStr);
                if (HStr == "0")
                {
                    HStr = System.Text.Encoding.UTF8.GetString(resp.License);
                    HStr = DESEncryptHelper.DESDecrypt(HStr);
                }
                if (HStr != "0")
                {
                    HStr = HStr.Replace("--anyunyin--", "*");
                    char[] anyunyin = "*".ToCharArray();
                    string[] lisenceArr = HStr.Split(anyunyin);
                    if (lisenceArr[0] == SerialNumber && lisenceArr[1] == ClientID)
                    {
                        return1.CheckResult = true;
                        return1.CheckMessage = string.Empty;
                    }
                }
            }
            else if (keyType == UKeyType.GMKey)
            {
                // GMKey follows the same two-field rule as the other types in this overload.
                CheckLicenseResp resp = GMKeyBuiness.CheckLicense();
                if (resp.Code != 0)
                {
                    return1.CheckMessage = resp.Msg;
                    return return1;
                }
                string wtKey = Hex.ToHexString(resp.License);
                wtKey = DESEncryptHelper.DESDecrypt(wtKey);
                if (wtKey == "0")
                {
                    wtKey = System.Text.Encoding.UTF8.GetString(resp.License);
                    wtKey = DESEncryptHelper.DESDecrypt(wtKey);
                }
                if (wtKey != "0")
                {
                    wtKey = wtKey.Replace("--anyunyin--", "*");
                    char[] anyunyin = "*".ToCharArray();
                    string[] lisenceArr = wtKey.Split(anyunyin);
                    if (lisenceArr[0] == SerialNumber && lisenceArr[1] == ClientID)
                    {
                        return1.CheckResult = true;
                        return1.CheckMessage = string.Empty;
                    }
                }
            }
            else if (keyType == UKeyType.WTKey)
            {
                CheckLicenseResp resp = WTKeyBuiness.CheckLicense();
                if (resp.Code != 0)
                {
                    return1.CheckMessage = resp.Msg;
                    return return1;
                }
                string wtKey = Hex.ToHexString(resp.License);
                wtKey = DESEncryptHelper.DESDecrypt(wtKey);
                if (wtKey == "0")
                {
                    wtKey = System.Text.Encoding.UTF8.GetString(resp.License);
                    wtKey = DESEncryptHelper.DESDecrypt(wtKey);
                }
                if (wtKey != "0")
                {
                    wtKey = wtKey.Replace("--anyunyin--", "*");
                    char[] anyunyin = "*".ToCharArray();
                    string[] lisenceArr = wtKey.Split(anyunyin);
                    if (lisenceArr[0] == SerialNumber && lisenceArr[1] == ClientID)
                    {
                        return1.CheckResult = true;
                        return1.CheckMessage = string.Empty;
                    }
                }
            }
            return return1;
        }

        /// <summary>
        /// Runs the device layer's DeviceOperations for six types and returns the string "0" on
        /// success or the layer's message otherwise. Any other type returns the fixed error text,
        /// so callers compare the result with "0".
        /// </summary>
        public string DeviceOperations(UKeyType keyType)
        {
            if (keyType == UKeyType.EnterSafe)
            {
                //设置当前目录
                string path = ConfigurationManager.AppSettings["HT"];
                // The working directory becomes the folder part of the configured path, everything
                // before its last backslash: "D:\drv\lib.dll" gives "D:\drv". The setting must
                // exist and contain a backslash. The change stays in force for the whole process
                // after this call.
                System.IO.Directory.SetCurrentDirectory(path.Substring(0, path.LastIndexOf("\\")));


                DeviceOperationsResp resp = HTKeyBuiness.DeviceOperations();
                if (resp.Code != 0)
                {
                    return resp.Msg;
                }
                return "0";
            }
            else if (keyType == UKeyType.EnterSafeES)
            {
                // EnterSafeES is the one branch here that leaves the working directory as it is.
                DeviceOperationsResp resp = ESKeyBuiness.DeviceOperations();
                if (resp.Code != 0)
                {
                    return resp.Msg;
                }
                return "0";
            }
            else if (keyType == UKeyType.GMKey)
            {
                //设置当前目录
                string path = ConfigurationManager.AppSettings["GM3000"];
                // GMKey reads the GM3000 setting; the other branches read HT, WT, HBFT and ZTXA
                // respectively.
                System.IO.Directory.SetCurrentDirectory(path.Substring(0, path.LastIndexOf("\\")));

                DeviceOperationsResp resp = GMKeyBuiness.DeviceOperations();
                if (resp.Code != 0)
                {
                    return resp.Msg;
                }
                return "0";
            }
            else if (keyType == UKeyType.WTKey)
            {
                //设置当前目录
                string path = ConfigurationManager.AppSettings["WT"];
                System.IO.Directory.SetCurrentDirectory(path.Substring(0, path.LastIndexOf("\\")));


                DeviceOperationsResp resp = WTKeyBuiness.DeviceOperations();
                if (resp.Code != 0)
                {
                    return resp.Msg;
                }
                return "0";
            }
            //宏博飞天UKey驱动
            else if (keyType == UKeyType.FTKey)
            {
                //设置当前目录
                string path = ConfigurationManager.AppSettings["HBFT"];
                System.IO.Directory.SetCurrentDirectory(path.Substring(0, path.LastIndexOf("\\")));


                DeviceOperationsResp resp = FTKeyBuiness.DeviceOperations();
                if (resp.Code != 0)
                {
                    return resp.Msg;
                }
                return "0";
            }
            //中天信安云E盾
            else if (keyType == UKeyType.ZTXAKey)
            {
                //设置当前目录
                string path = ConfigurationManager.AppSettings["ZTXA"];
                System.IO.Directory.SetCurrentDirectory(path.Substring(0, path.LastIndexOf("\\")));


                DeviceOperationsResp resp = ZTXAKeyBuiness.DeviceOperations();
                if (resp.Code != 0)
                {
                    return resp.Msg;
                }
                return "0";
            }
            return "设备型号不正确";
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="oldPin"></param>
        /// <param name="newPin"></param>
        /// <returns></returns>
        public ChangePasswordResp ChangePassword(string oldPin, string newPin, UKeyType keyType)
        {
            // Only EnterSafe, EnterSafeES, GMKey and WTKey change the PIN. Other types get a new
            // response with Code 1 and the fixed error text.
            if (keyType == UKeyType.EnterSafe)
            {
                return HTKeyBuiness.ChangePassword(oldPin, newPin);
            }
            else if (keyType == UKeyType.EnterSafeES)
            {
                return ESKeyBuiness.ChangePassword(oldPin, newPin);
            }
            else if (keyType == UKeyType.GMKey)//国密
            {
                return GMKeyBuiness.ChangePassword(oldPin, newPin);
            }
            else if (keyType == UKeyType.WTKey)
            {
                return WTKeyBuiness.ChangePassword(oldPin, newPin);
            }
            else
            {
                ChangePasswordResp resp = new ChangePasswordResp();
                resp.Code = 1;
                resp.Msg = "设备型号不正确";
                return resp;
            }
        }

        /// <summary>
        /// Outcome of a PIN check. Result defaults to false, and Message stays null unless a device
        /// call fails.
        /// </summary>
        public class VerifyPasswordReturn
        {
            public VerifyPasswordReturn()
            {
                Result = false;
            }
            public bool Result { get; set; }
            public string Message { get; set; }
        }

        /// <summary>
        /// keyType defaults to EnterSafe when omitted. For the six handled types, a device Code of
        /// 0 sets Result to true; any other code copies the device message and leaves Result false.
        /// </summary>
        public VerifyPasswordReturn VerifyPassword(string pin, UKeyType keyType = UKeyType.EnterSafe)
        {
            VerifyPasswordReturn result = new VerifyPasswordReturn();

            if (keyType == UKeyType.EnterSafe)
            {
                VerifyPasswordResp resp = HTKeyBuiness.VerifyPassword(pin);
                if (resp.Code != 0)
                {
                    result.Message = resp.Msg;
                    return result;
                }
                else
                {
                    result.Result = true;
                    return result;
                }
            }
            else if (keyType == UKeyType.EnterSafeES)
            {
                VerifyPasswordResp resp = ESKeyBuiness.VerifyPassword(pin);
                if (resp.Code != 0)
                {
                    result.Message = resp.Msg;
                    return result;
                }
                else
                {
                    result.Result = true;
                    return result;
                }
            }
            else if (keyType == UKeyType.GMKey)//国密
            {
                VerifyPasswordResp resp = GMKeyBuiness.VerifyPassword(pin);
                if (resp.Code != 0)
                {
                    result.Message = resp.Msg;
                    return result;
                }
                else
                {
                    result.Result = true;
                    return result;
                }
            }
            else if (keyType == UKeyType.WTKey)
            {
                VerifyPasswordResp resp = WTKeyBuiness.VerifyPassword(pin);
                if (resp.Code != 0)
                {
                    result.Message = resp.Msg;
                    return result;
                }
                else
                {
                    result.Result = true;
                    return result;
                }
            }
            else if (keyType == UKeyType.FTKey)
            {
                VerifyPasswordResp resp = FTKeyBuiness.VerifyPassword(pin);
                if (resp.Code != 0)
                {
                    result.Message = resp.Msg;
                    return result;
                }
                else
                {
                    result.Result = true;
                    return result;
                }
            }
            else if (keyType == UKeyType.ZTXAKey)
            {
                VerifyPasswordResp resp = ZTXAKeyBuiness.VerifyPassword(pin);
                if (resp.Code != 0)
                {
                    result.Message = resp.Msg;
                    return result;
                }
                else
                {
                    result.Result = true;
                    return result;
                }
            }
            // Types outside the six branches get Result false with the fixed error text.
            return new VerifyPasswordReturn
            {
                Result = false,
                Message = "设备型号不正确"
            };
        }

        /// <summary>
        /// Device identity returned to callers; Code is set only by the unsupported-type paths.
        /// </summary>
        public class DevInfoReturn
        {
            public string SerialNumber { get; set; }

            public string Label { get; set; }

            public string Msg { get; set; }

            public int Code { get; set; }
        }

        /// <summary>
        /// Handles five types; FTKey has no branch here. On a device error only Msg is filled and
        /// Code stays 0, so callers look at Msg or SerialNumber to tell a device failure from
        /// success. Code 1 marks an unsupported type.
        /// </summary>
        public DevInfoReturn GetDevInfo(UKeyType keyType)
        {
            DevInfoReturn return1 = new DevInfoReturn();
            if (keyType == UKeyType.EnterSafe)
            {
                DevInfoResp resp = HTKeyBuiness.GetDevInfo();
                if (resp.Code != 0)
                {
                    return1.Msg = resp.Msg;
                    return return1;
                }
                else
                {
                    // On success SerialNumber and Label come from the device, and Msg stays null.
                    return1.SerialNumber = resp.SerialNumber;
                    return1.Label = resp.Label;
                    return return1;
                }
            }
            else if (keyType == UKeyType.EnterSafeES)
            {
                DevInfoResp resp = ESKeyBuiness.GetDevInfo();
                if (resp.Code != 0)
                {
                    return1.Msg = resp.Msg;
                    return return1;
                }
                else
                {
                    return1.SerialNumber = resp.SerialNumber;
                    return1.Label = resp.Label;
                    return return1;
                }
            }
            else if (keyType == UKeyType.GMKey)
            {
                DevInfoResp resp = GMKeyBuiness.GetDevInfo();
                if (resp.Code != 0)
                {
                    return1.Msg = resp.Msg;
                    return return1;
                }
                else
                {
                    return1.SerialNumber = resp.SerialNumber;
                    return1.Label = resp.Label;
                    return return1;
                }
            }
            else if (keyType == UKeyType.WTKey)
            {
                DevInfoResp resp = WTKeyBuiness.GetDevInfo();
                if (resp.Code != 0)
                {
                    return1.Msg = resp.Msg;
                    return return1;
                }
                else
                {
                    return1.SerialNumber = resp.SerialNumber;
                    return1.Label = resp.Label;
                    return return1;
                }
            }
            else if (keyType == UKeyType.ZTXAKey)
            {
                DevInfoResp resp = ZTXAKeyBuiness.GetDevInfo();
                if (resp.Code != 0)
                {
                    return1.Msg = resp.Msg;
                    return return1;
                }
                else
                {
                    return1.SerialNumber = resp.SerialNumber;
                    return1.Label = resp.Label;
                    return return1;
                }
            }
            return new DevInfoReturn
            {
                Code = 1,
                Msg = "设备型号不正确"
            };
        }

        /// <summary>
        /// 获取目前本机器接入的设备
        /// </summary>
        /// <returns></returns>
        public DevInfoReturn GetDevInfo(List<UKeyType> keyTypes)
        {
            // Probes the listed types in list order and returns the serial and label of the first
            // whose device call reports Code 0. Failures are skipped without keeping their
            // messages, and types other than EnterSafe, EnterSafeES, GMKey and WTKey are ignored.
            // For [GMKey, WTKey] with only a WTKey device answering, the GMKey call fails and the
            // WTKey result is returned.
            DevInfoReturn return1 = new DevInfoReturn();
            foreach (UKeyType keyType in keyTypes)
            {
                if (keyType == UKeyType.EnterSafe)
                {
                    DevInfoResp resp = HTKeyBuiness.GetDevInfo();
                    if (resp.Code == 0)
                    {
                        return1.SerialNumber = resp.SerialNumber;
                        return1.Label = resp.Label;
                        return return1;
                    }
                }
                else if (keyType == UKeyType.EnterSafeES)
                {
                    DevInfoResp resp = ESKeyBuiness.GetDevInfo();
                    if (resp.Code == 0)
                    {
                        return1.SerialNumber = resp.SerialNumber;
                        return1.Label = resp.Label;
                        return return1;
                    }
                }
                else if (keyType == UKeyType.GMKey)
                {
                    DevInfoResp resp = GMKeyBuiness.GetDevInfo();
                    if (resp.Code == 0)
                    {
                        return1.SerialNumber = resp.SerialNumber;
                        return1.Label = resp.Label;
                        return return1;
                    }
                }
                else if (keyType == UKeyType.WTKey)
                {
                    DevInfoResp resp = WTKeyBuiness.GetDevInfo();
                    if (resp.Code == 0)
                    {
                        return1.SerialNumber = resp.SerialNumber;
                        return1.Label = resp.Label;
                        return return1;
                    }
                }
            }
            // Reached for an empty list or when no listed device answered. Both cases report Code
            // 1 with the fixed error text, the same as an unsupported type.
            return new DevInfoReturn()
            {
                Code = 1,
                Msg = "设备型号不正确"
            };
        }

        /// <summary>
        /// EnterSafe and EnterSafeES read the file by name alone, while GMKey, WTKey and ZTXAKey
        /// also receive the PIN. FTKey and other types get Code 1 with the fixed error text.
        /// </summary>
        public ReadFileResp ReadFile(string filename, UKeyType keyType, string pin)
        {
            if (keyType == UKeyType.EnterSafe)
            {
                return HTKeyBuiness.ReadFile(filename);
            }
            else if (keyType == UKeyType.EnterSafeES)
            {
                return ESKeyBuiness.ReadFile(filename);
            }
            else if (keyType == UKeyType.GMKey)
            {
                return GMKeyBuiness.ReadFile(filename, pin);
            }
            else if (keyType == UKeyType.WTKey)
            {
                return WTKeyBuiness.ReadFile(filename, pin);
            }
            else if (keyType == UKeyType.ZTXAKey)
            {
                return ZTXAKeyBuiness.ReadFile(filename, pin);
            }
            else
            {
                ReadFileResp resp = new ReadFileResp();
                resp.Code = 1;
                resp.Msg = "设备型号不正确";
                return resp;
            }
        }

        /// <summary>
        /// Supports WTKey, GMKey, FTKey and ZTXAKey, each given the PIN. Every other type,
        /// EnterSafe included, returns null rather than an error response.
        /// </summary>
        public ReadFileListResp ReadFileList(UKeyType keyType, string pin)
        {
            if (keyType == UKeyType.WTKey)
                return WTKeyBuiness.ReadFileList(pin);
            else if (keyType == UKeyType.GMKey)
                return GMKeyBuiness.ReadFileList(pin);
            else if (keyType == UKeyType.FTKey)
                return FTKeyBuiness.ReadFileList(pin);
            else if (keyType == UKeyType.ZTXAKey)
                return ZTXAKeyBuiness.ReadFileList(pin);
            else
                return null;
        }

        /// <summary>
        /// Calls GetFiles for five types; FTKey and unknown types get Code 1 with the fixed error
        /// text.
        /// </summary>
        public GetFilesResp GetFile(UKeyType keyType)
        {
            if (keyType == UKeyType.EnterSafe)
            {
                return HTKeyBuiness.GetFiles();
            }
            else if (keyType == UKeyType.EnterSafeES)
            {
                return ESKeyBuiness.GetFiles();
            }
            else if (keyType == UKeyType.GMKey)//国密
            {
                return GMKeyBuiness.GetFiles();
            }
            else if (keyType == UKeyType.WTKey)
            {
                return WTKeyBuiness.GetFiles();
            }
            else if (keyType == UKeyType.ZTXAKey)
            {
                return ZTXAKeyBuiness.GetFiles();
            }
            else
            {
                GetFilesResp resp = new GetFilesResp();
                resp.Code = 1;
                resp.Msg = "设备型号不正确";
                return resp;
            }
        }

        /// <summary>
        /// 获取UKey中密钥对，证书
        /// </summary>
        /// <param name="keyType">UKey的类型</param>
        /// <returns></returns>
        public GetUKeyCertificateResp GetUKeyCertificate(string pin, UKeyType keyType)
        {
            GetUKeyCertificateResp resp = new GetUKeyCertificateResp();
            // All six types are handled, each receives the PIN, and the device layer's response is
            // returned as is.
            if (keyType == UKeyType.EnterSafe)
            {
                return HTKeyBuiness.GetUKeyCertificate(pin);
            }
            else if (keyType == UKeyType.EnterSafeES)
            {
                return ESKeyBuiness.GetUKeyCertificate(pin);
            }
            else if (keyType == UKeyType.GMKey)//国密
            {
                return GMKeyBuiness.GetUKeyCertificate(pin);
            }
            else if (keyType == UKeyType.WTKey)//沃通
            {
                return WTKeyBuiness.GetUKeyCertificate(pin);
            }
            else if (keyType == UKeyType.FTKey)//飞天
            {
                return FTKeyBuiness.GetUKeyCertificate(pin);
            }
            else if (keyType == UKeyType.ZTXAKey)//中天信安
            {
                return ZTXAKeyBuiness.GetUKeyCertificate(pin);
            }
            else
            {
                // Any other type gets a new response with Code 1 and the fixed error text.
                GetUKeyCertificateResp resp1 = new GetUKeyCertificateResp();
                resp1.Code = 1;
                resp1.Msg = "设备型号不正确";
                return resp1;
            }
        }
    }
}
