/*
 * Routes USB key operations to one of four device-specific static back ends, chosen by a UKeyType
 * value: HT goes to HTKeyBuiness, ES to ESKeyBuiness, SJ to GMKeyBuiness and WT to WTKeyBuiness.
 * Most methods pass their arguments through and return that back end's response. When the type
 * matches none of the four, they build a response with Code 1 and the message 设备型号不正确 (wrong
 * device model). The license checks read license bytes from the key, decrypt them through
 * DESEncryptHelper and compare fields of the plaintext with the serial number, and in one overload
 * also the client ID, that the caller supplies. Outcomes come back as result objects rather than
 * exceptions.
 */
using SelvaRa.Common.Helper;
using iTextSharp.Prinera.Key;
using Org.BouncyCastle.Utilities.Encoders;

using System.Collections.Generic;
using System.Text;

namespace PdfiumViewer
{
    /// <summary>
    /// Holds no fields, so every call depends only on its arguments and on the back end it selects.
    /// </summary>
    public class HTUKeyBusiness
    {
        public string[] GetDevices(UKeyType keyType)
        {
            return null;
        }

        /// <summary>
        /// Writes a new label to the key through the back end for keyType and returns that back
        /// end's response unchanged.
        /// </summary>
        public SetUKeyLabelResp SetUKeyLabel(string label, UKeyType keyType)
        {
            if (keyType == UKeyType.HT)
            {
                return HTKeyBuiness.SetUKeyLabel(label); 
            }
            else if (keyType == UKeyType.ES)
            {
                return ESKeyBuiness.SetUKeyLabel(label);
            }
            else if (keyType == UKeyType.SJ)
            {
                return GMKeyBuiness.SetUKeyLabel(label);
            }
            else if (keyType == UKeyType.WT)
            {
                return WTKeyBuiness.SetUKeyLabel(label);
            }
            else
            {
                // An unrecognised key type gets Code 1, so callers can treat any nonzero Code as
                // failure, the same way they treat back-end errors.
                return new SetUKeyLabelResp() { Code = 1, Msg = "设备型号不正确" };
            }
        }

        /// <summary>
        /// Starts out in the failed state with a generic invalid-license message. CheckLicense only
        /// switches it to CheckResult true with an empty message when every comparison matches, so
        /// any early exit reports failure.
        /// </summary>
        public class CheckLicenseReturn
        {
            public CheckLicenseReturn()
            {
                this.CheckResult = false;
                this.CheckMessage = "UKey设备授权信息无效。";
            }
            public bool CheckResult { get; set; }
            public string CheckMessage { get; set; }
        }


        /// <summary>
        /// Passes only when the first field of the decrypted license equals SerialNumber. For SJ
        /// and WT, the last field must also equal "120000000000". A nonzero Code from the back end
        /// is reported with its message, and an unrecognised key type falls through to the default
        /// failed result.
        /// </summary>
        public CheckLicenseReturn CheckLicense(string pin, string SerialNumber, UKeyType keyType)
        {
            var checkLicenseReturn = new CheckLicenseReturn();
            if (keyType == UKeyType.HT)
            {
                CheckLicenseResp checkLicenseRes = HTKeyBuiness.CheckLicense();
                // A failed device read returns at once with the back end's message in place of the
                // default text.
                if (checkLicenseRes.Code != 0)
                {
                    checkLicenseReturn.CheckMessage = checkLicenseRes.Msg;
                    return checkLicenseReturn;
                }
                // First decryption attempt: the raw license bytes are turned into a hex string and
                // passed to DESDecrypt.
                string s = Hex.ToHexString(checkLicenseRes.License);
                s = DESEncryptHelper.DESDecrypt(s);
                // When the hex form decrypts to the string "0", the same bytes are read as UTF-8
                // text and decrypted again. This supports licenses stored either way.
                if (s == "0")
                {
                    s = Encoding.UTF8.GetString(checkLicenseRes.License);
                    s = DESEncryptHelper.DESDecrypt(s);
                }
                // A result of "0" after both attempts leaves the default failed result in place.
                if (s != "0")
                {
                    // Split with StringSplitOptions.None keeps empty fields, so index 0 always
                    // exists. For example, "SN1--calnevel--X" gives ["SN1", "X"], and "SN1" alone
                    // gives ["SN1"].
                    string a = s.Split(new string[] { "--calnevel--" }, System.StringSplitOptions.None)[0];
                    if (a == SerialNumber)
                    {
                        checkLicenseReturn.CheckResult = true;
                        checkLicenseReturn.CheckMessage = string.Empty;
                    }
                }
            }
            else if (keyType == UKeyType.ES)
            {
                CheckLicenseResp checkLicenseRes = ESKeyBuiness.CheckLicense();
                if (checkLicenseRes.Code != 0)
                {
                    checkLicenseReturn.CheckMessage = checkLicenseRes.Msg;
                    return checkLicenseReturn;
                }
                string s = Hex.ToHexString(checkLicenseRes.License);
                s = DESEncryptHelper.DESDecrypt(s);
                if (s == "0")
                {
                    s = Encoding.UTF8.GetString(checkLicenseRes.License);
                    s = DESEncryptHelper.DESDecrypt(s);
                }
                if (s != "0")
                {
                    string[] s1 = s.Split(new string[] { "--calnevel--" }, System.StringSplitOptions.None);
                    string a = s1[0];
                    if (a == SerialNumber)
                    {
                        checkLicenseReturn.CheckResult = true;
                        checkLicenseReturn.CheckMessage = string.Empty;
                    }
                }
            }
            else if (keyType == UKeyType.SJ)
            {
                CheckLicenseResp checkLicenseRes = GMKeyBuiness.CheckLicense();
                if (checkLicenseRes.Code != 0)
                {
                    checkLicenseReturn.CheckMessage = checkLicenseRes.Msg;
                    return checkLicenseReturn;
                }
                string s = Hex.ToHexString(checkLicenseRes.License);
                s = DESEncryptHelper.DESDecrypt(s);
                if (s == "0")
                {
                    s = Encoding.UTF8.GetString(checkLicenseRes.License);
                    s = DESEncryptHelper.DESDecrypt(s);
                }
                if (s != "0")
                {
                    // For SJ and WT the serial is the first field and the status is the last one.
                    // If the plaintext has no separator, both are the same single field, so it
                    // would have to equal both SerialNumber and the status literal.
                    var scatterValue = s.Split(new string[] { "--calnevel--" }, System.StringSplitOptions.None);
                    string a = scatterValue[0];
                    string status = scatterValue[scatterValue.Length - 1];
                    if (a == SerialNumber && status == "120000000000")
                    {
                        checkLicenseReturn.CheckResult = true;
                        checkLicenseReturn.CheckMessage = string.Empty;
                    }
                }

            }
            else if (keyType == UKeyType.WT)
            {
                CheckLicenseResp checkLicenseRes = WTKeyBuiness.CheckLicense();
                if (checkLicenseRes.Code != 0)
                {
                    checkLicenseReturn.CheckMessage = checkLicenseRes.Msg;
                    return checkLicenseReturn;
                }
                string s = Hex.ToHexString(checkLicenseRes.License);
                s = DESEncryptHelper.DESDecrypt(s);
                if (s == "0")
                {
                    s = Encoding.UTF8.GetString(checkLicenseRes.License);
                    s = DESEncryptHelper.DESDecrypt(s);
                }
                if (s != "0")
                {
                    var scatterValue = s.Split(new string[] { "--calnevel--" }, System.StringSplitOptions.None);
                    string a = scatterValue[0];
                    string status = scatterValue[scatterValue.Length - 1];
                    if (a == SerialNumber && status == "120000000000")
                    {
                        checkLicenseReturn.CheckResult = true;
                        checkLicenseReturn.CheckMessage = string.Empty;
                    }
                }

            }
            return checkLicenseReturn;
        }

        /// <summary>
        /// Same decryption steps as the three-argument overload, but the first two fields must
        /// equal SerialNumber and ClientID for all four key types. The status field is not checked
        /// here.
        /// </summary>
        public CheckLicenseReturn CheckLicense(string pin, string SerialNumber, UKeyType keyType, string ClientID)
        {
            var checkLicenseReturn = new CheckLicenseReturn();
            if (keyType == UKeyType.HT)
            {
                CheckLicenseResp checkLicenseRes = HTKeyBuiness.CheckLicense();
                if (checkLicenseRes.Code != 0)
                {
                    checkLicenseReturn.CheckMessage = checkLicenseRes.Msg;
                    return checkLicenseReturn;
                }
                string s = Hex.ToHexString(checkLicenseRes.License);
                s = DESEncryptHelper.DESDecrypt(s);
                if (s == "0")
                {
                    s = Encoding.UTF8.GetString(checkLicenseRes.License);
                    s = DESEncryptHelper.DESDecrypt(s);
                }
                if (s != "0")
                {
                    // The separator is first swapped for "*" and the string is then split on "*".
                    // Any "*" already in the plaintext therefore also splits fields:
                    // "SN1--calnevel--C9" gives ["SN1", "C9"], while "S*N--calnevel--C9" gives
                    // ["S", "N", "C9"].
                    s = s.Replace("--calnevel--", "*");
                    string[] a = s.Split(new string[] { "*" }, System.StringSplitOptions.None);
                    // Reading a[1] expects the plaintext to contain at least one separator, giving
                    // serial and client fields.
                    if (a[0] == SerialNumber && a[1] == ClientID)
                    {
                        checkLicenseReturn.CheckResult = true;
                        checkLicenseReturn.CheckMessage = string.Empty;
                    }
                }
            }
            else if (keyType == UKeyType.ES)
            {
                CheckLicenseResp checkLicenseRes = ESKeyBuiness.CheckLicense();
                if (checkLicenseRes.Code != 0)
                {
                    checkLicenseReturn.CheckMessage = checkLicenseRes.Msg;
                    return checkLicenseReturn;
                }
                string s = Hex.ToHexString(checkLicenseRes.License);
                s = DESEncryptHelper.DESDecrypt(s);
                if (s == "0")
                {
                    s = Encoding.UTF8.GetString(checkLicenseRes.License);
                    s = DESEncryptHelper.DESDecrypt(s);
                }
                if (s != "0")
                {
                    s = s.Replace("--calnevel--", "*");
                    string[] a = s.Split(new string[] { "*" }, System.StringSplitOptions.None);
                    if (a[0] == SerialNumber && a[1] == ClientID)
                    {
                        checkLicenseReturn.CheckResult = true;
                        checkLicenseReturn.CheckMessage = string.Empty;
                    }
                }
            }
            else if (keyType == UKeyType.SJ)
            {
                CheckLicenseResp checkLicenseRes = GMKeyBuiness.CheckLicense();
                if (checkLicenseRes.Code != 0)
                {
                    checkLicenseReturn.CheckMessage = checkLicenseRes.Msg;
                    return checkLicenseReturn;
                }
                string s = Hex.ToHexString(checkLicenseRes.License);
                s = DESEncryptHelper.DESDecrypt(s);
                if (s == "0")
                {
                    s = Encoding.UTF8.GetString(checkLicenseRes.License);
                    s = DESEncryptHelper.DESDecrypt(s);
                }
                if (s != "0")
                {
                    s = s.Replace("--calnevel--", "*");
                    string[] a = s.Split(new string[] { "*" }, System.StringSplitOptions.None);
                    if (a[0] == SerialNumber && a[1] == ClientID)
                    {
                        checkLicenseReturn.CheckResult = true;
                        checkLicenseReturn.CheckMessage = string.Empty;
                    }
                }

            }
            else if (keyType == UKeyType.WT)
            {
                CheckLicenseResp checkLicenseRes = WTKeyBuiness.CheckLicense();
                if (checkLicenseRes.Code != 0)
                {
                    checkLicenseReturn.CheckMessage = checkLicenseRes.Msg;
                    return checkLicenseReturn;
                }
                string s = Hex.ToHexString(checkLicenseRes.License);
                s = DESEncryptHelper.DESDecrypt(s);
                if (s == "0")
                {
                    s = Encoding.UTF8.GetString(checkLicenseRes.License);
                    s = DESEncryptHelper.DESDecrypt(s);
                }
                if (s != "0")
                {
                    s = s.Replace("--calnevel--", "*");
                    string[] a = s.Split(new string[] { "*" }, System.StringSplitOptions.None);
                    if (a[0] == SerialNumber && a[1] == ClientID)
                    {
                        checkLicenseReturn.CheckResult = true;
                        checkLicenseReturn.CheckMessage = string.Empty;
                    }
                }

            }
            return checkLicenseReturn;
        }


        /// <summary>
        /// Returns the string "0" on success and otherwise the back end's error message or the
        /// wrong-model text. Callers must compare against "0" rather than test for empty.
        /// </summary>
        public string DeviceOperations(UKeyType keyType)
        {
            if (keyType == UKeyType.HT)
            {
                DeviceOperationsResp DeviceOperationsResp = HTKeyBuiness.DeviceOperations();
                if (DeviceOperationsResp.Code != 0)
                {
                    return DeviceOperationsResp.Msg;
                }
                return "0";
            }
            else if (keyType == UKeyType.ES)
            {
                var ret = ESKeyBuiness.DeviceOperations();
                if (ret.Code !=0)
                {
                    return ret.Msg;
                }
                return "0";
            }
            else if (keyType == UKeyType.SJ)
            {
                DeviceOperationsResp DeviceOperationsResp = GMKeyBuiness.DeviceOperations();
                if (DeviceOperationsResp.Code != 0)
                {
                    return DeviceOperationsResp.Msg;
                }
                return "0";
            }
            else if (keyType == UKeyType.WT)
            {
                DeviceOperationsResp DeviceOperationsResp = WTKeyBuiness.DeviceOperations();
                if (DeviceOperationsResp.Code != 0)
                {
                    return DeviceOperationsResp.Msg;
                }
                return "0";
            }
            return "设备型号不正确";
        }

        /// <summary>
        /// Forwards the old and new PIN unchanged. Whether the old PIN is checked first is left to
        /// the back end.
        /// </summary>
        public ChangePasswordResp ChangePassword(string oldPin, string newPin, UKeyType keyType)
        {
            if (keyType == UKeyType.HT)
            {
                return HTKeyBuiness.ChangePassword(oldPin, newPin);
            }
            else if (keyType == UKeyType.ES)
            {
                return ESKeyBuiness.ChangePassword(oldPin, newPin);
            }
            else if (keyType == UKeyType.SJ)
            {
                return GMKeyBuiness.ChangePassword(oldPin, newPin);
            }
            else if (keyType == UKeyType.WT)
            {
                return WTKeyBuiness.ChangePassword(oldPin, newPin);
            }
            else
            {
                return new ChangePasswordResp() { Code = 1, Msg = "设备型号不正确" };
            }
        }

        /// <summary>
        /// Result defaults to false and Message to null. Message is set only when verification
        /// fails or the key type is unrecognised.
        /// </summary>
        public class VerifyPasswordReturn
        {
            public VerifyPasswordReturn()
            {
                this.Result = false;
            }
            public bool Result { get; set; }
            public string Message { get; set; }
        }
        /// <summary>
        /// keyType defaults to HT, so a caller that passes only a PIN is verified against the HT
        /// back end. Success is any back-end response with Code 0.
        /// </summary>
        public VerifyPasswordReturn VerifyPassword(string pin, UKeyType keyType = UKeyType.HT)
        {
            VerifyPasswordReturn verifyPasswordReturn = new VerifyPasswordReturn();
            if (keyType == UKeyType.HT)
            {
                VerifyPasswordResp verifyPasswordResp = HTKeyBuiness.VerifyPassword(pin);
                if (verifyPasswordResp.Code!=0)
                {
                    verifyPasswordReturn.Message = verifyPasswordResp.Msg;
                    return verifyPasswordReturn;
                }
                verifyPasswordReturn.Result = true;
                return verifyPasswordReturn;
            }
            else if (keyType == UKeyType.ES)
            {
                VerifyPasswordResp verifyPasswordResp = ESKeyBuiness.VerifyPassword(pin);
                if (verifyPasswordResp.Code != 0)
                {
                    verifyPasswordReturn.Message = verifyPasswordResp.Msg;
                    return verifyPasswordReturn;
                }
                verifyPasswordReturn.Result = true;
                return verifyPasswordReturn;
            }
            else if (keyType == UKeyType.SJ)
            {
                VerifyPasswordResp verifyPasswordResp = GMKeyBuiness.VerifyPassword(pin);
                if (verifyPasswordResp.Code != 0)
                {
                    verifyPasswordReturn.Message = verifyPasswordResp.Msg;
                    return verifyPasswordReturn;
                }
                verifyPasswordReturn.Result = true;
                return verifyPasswordReturn;
            }
            else if (keyType == UKeyType.WT)
            {
                VerifyPasswordResp verifyPasswordResp = WTKeyBuiness.VerifyPassword(pin);
                if (verifyPasswordResp.Code != 0)
                {
                    verifyPasswordReturn.Message = verifyPasswordResp.Msg;
                    return verifyPasswordReturn;
                }
                verifyPasswordReturn.Result = true;
                return verifyPasswordReturn;
            }
            // Reached only for key types outside the four handled branches.
            verifyPasswordReturn.Result = false;
            verifyPasswordReturn.Message = "设备型号不正确";
            return verifyPasswordReturn;
        }


        /// <summary>
        /// Code 0 together with a set SerialNumber and Label means success. On failure, Code and
        /// Msg carry the back end's values.
        /// </summary>
        public class DevInfoReturn
        {
            public string SerialNumber { get; set; }
            public string Label { get; set; }
            public string Msg { get; set; }
            public int Code { get; set; }
        }
        /// <summary>
        /// On success Code keeps its default of 0 and Msg stays null. Only the serial number and
        /// label are copied from the back-end response.
        /// </summary>
        public DevInfoReturn GetDevInfo(UKeyType keyType)
        {
            DevInfoReturn ret = new DevInfoReturn();
            if (keyType == UKeyType.HT)
            {
                DevInfoResp devInfoResp = HTKeyBuiness.GetDevInfo();
                if (devInfoResp.Code != 0)
                {
                    ret.Msg = devInfoResp.Msg;
                    ret.Code = devInfoResp.Code;
                    return ret;
                }
                // Only these two fields are copied, so any other data in DevInfoResp is not passed
                // to the caller.
                ret.SerialNumber = devInfoResp.SerialNumber;
                ret.Label = devInfoResp.Label;
                return ret;
            }
            else if (keyType == UKeyType.ES)
            {
                DevInfoResp devInfoResp = ESKeyBuiness.GetDevInfo();
                if (devInfoResp.Code != 0)
                {
                    ret.Msg = devInfoResp.Msg;
                    ret.Code = devInfoResp.Code;
                    return ret;
                }
                ret.SerialNumber = devInfoResp.SerialNumber;
                ret.Label = devInfoResp.Label;
                return ret;
            }
            else if (keyType == UKeyType.SJ)
            {
                DevInfoResp devInfoResp = GMKeyBuiness.GetDevInfo();
                if (devInfoResp.Code != 0)
                {
                    ret.Msg = devInfoResp.Msg;
                    ret.Code = devInfoResp.Code;
                    return ret;
                }
                ret.SerialNumber = devInfoResp.SerialNumber;
                ret.Label = devInfoResp.Label;
                return ret;
            }
            else if (keyType == UKeyType.WT)
            {
                DevInfoResp devInfoResp = WTKeyBuiness.GetDevInfo();
                if (devInfoResp.Code != 0)
                {
                    ret.Msg = devInfoResp.Msg;
                    ret.Code = devInfoResp.Code;
                    return ret;
                }
                ret.SerialNumber = devInfoResp.SerialNumber;
                ret.Label = devInfoResp.Label;
                return ret;
            }
            return new DevInfoReturn() { Code = 1, Msg = "设备型号不正确" };
        }
        /// <summary>
        /// Probes the key types in list order and returns the first device that answers with Code
        /// 0. For example, [ES, HT] with no ES key present but an HT key attached returns the HT
        /// serial. An empty list, or a list where every probe fails, gives Code 1 with the
        /// wrong-model message.
        /// </summary>
        public DevInfoReturn GetDevInfo(List<UKeyType> keyTypes)
        {
            DevInfoReturn ret = new DevInfoReturn();
            foreach (var keyType in keyTypes)
            {
                if (keyType == UKeyType.HT)
                {
                    DevInfoResp devInfoResp = HTKeyBuiness.GetDevInfo();
                    if (devInfoResp.Code != 0)
                    {
                        // A failing probe is skipped rather than reported, so the back-end error
                        // message is lost when a later type succeeds or when all of them fail.
                        continue;
                    }
                    ret.SerialNumber = devInfoResp.SerialNumber;
                    ret.Label = devInfoResp.Label;
                    return ret;
                }
                else if (keyType == UKeyType.ES)
                {
                    DevInfoResp devInfoResp = ESKeyBuiness.GetDevInfo();
                    if (devInfoResp.Code != 0)
                    {
                        continue;
                    }
                    ret.SerialNumber = devInfoResp.SerialNumber;
                    ret.Label = devInfoResp.Label;
                    return ret;
                }
                else if (keyType == UKeyType.SJ)
                {
                    DevInfoResp devInfoResp = GMKeyBuiness.GetDevInfo();
                    if (devInfoResp.Code != 0)
                    {
                        continue;
                    }
                    ret.SerialNumber = devInfoResp.SerialNumber;
                    ret.Label = devInfoResp.Label;
                    return ret;
                }
                else if (keyType == UKeyType.WT)
                {
                    DevInfoResp devInfoResp = WTKeyBuiness.GetDevInfo();
                    // Same first-success rule as the other branches, written as a positive test
                    // without continue.
                    if (devInfoResp.Code == 0)
                    {
                        ret.SerialNumber = devInfoResp.SerialNumber;
                        ret.Label = devInfoResp.Label;
                        return ret;
                    }
                }
            }
            // The failure message is the wrong-model text even when the listed types were valid
            // but no device answered.
            return new DevInfoReturn() { Code = 1, Msg = "设备型号不正确" };
        }

        /// <summary>
        /// 读取UKey指定文件
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="keyType"></param>
        /// <param name="pin">部分类型证书，读取证书密钥等相关信息前需要验证PIN码</param>
        /// <returns></returns>
        public ReadFileResp ReadFile(string filename, UKeyType keyType, string pin)
        {
            // The pin argument is passed on only for SJ and WT. HT and ES read the file without
            // it.
            if (keyType == UKeyType.HT)
            {
                ReadFileResp verifyReadFileResp = HTKeyBuiness.ReadFile(filename);
                return verifyReadFileResp;
            }
            else if (keyType == UKeyType.ES)
            {
                ReadFileResp verifyReadFileResp = ESKeyBuiness.ReadFile(filename);
                return verifyReadFileResp;
            }
            else if (keyType == UKeyType.SJ)
            {
                ReadFileResp verifyReadFileResp = GMKeyBuiness.ReadFile(filename, pin);
                return verifyReadFileResp;
            }
            else if (keyType == UKeyType.WT)
            {
                ReadFileResp verifyReadFileResp = WTKeyBuiness.ReadFile(filename, pin);
                return verifyReadFileResp;
            }
            return new ReadFileResp() { Code = 1, Msg = "设备型号不正确" };
        }
        /// <summary>
        /// Lists the files on the key through the selected back end. The back end's response is
        /// returned unchanged.
        /// </summary>
        public GetFilesResp GetFile(UKeyType keyType)
        {
            if (keyType == UKeyType.HT)
            {
                return HTKeyBuiness.GetFiles(); 
            }
            else if (keyType == UKeyType.ES)
            {
                return ESKeyBuiness.GetFiles();
            }
            else if (keyType == UKeyType.SJ)
            {
                return GMKeyBuiness.GetFiles();
            }
            else if (keyType == UKeyType.WT)
            {
                return WTKeyBuiness.GetFiles();
            }
            return new GetFilesResp() { Code = 1, Msg = "设备型号不正确" };
        }

        /// <summary>
        /// Fetches the certificate, passing the PIN to every back end. The return type is written
        /// with its full namespace, and the fallback uses the same type through the file's using
        /// directive.
        /// </summary>
        public iTextSharp.Prinera.Key.GetUKeyCertificateResp GetUKeyCertificate(string pin, UKeyType keyType)
        {
            if (keyType == UKeyType.HT)
            {
                return HTKeyBuiness.GetUKeyCertificate(pin);
            }
            else if (keyType == UKeyType.ES)
            {
                return ESKeyBuiness.GetUKeyCertificate(pin);
            }
            else if (keyType == UKeyType.SJ)
            {
                return GMKeyBuiness.GetUKeyCertificate(pin);
            }
            else if (keyType == UKeyType.WT)
            {
                return WTKeyBuiness.GetUKeyCertificate(pin);
            }
            // Unrecognised key types get Code 1 with the wrong-model message, like the other
            // forwarding methods.
            return new GetUKeyCertificateResp() { Code = 1, Msg = "设备型号不正确" };
        }
    }
}
