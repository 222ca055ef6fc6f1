/*
 * Writes electronic seals and certificates onto USB keys. A seal structure is built in memory,
 * signed through a callback the caller supplies, and its DER bytes are handed to the driver class
 * that matches the key type. Each Import method first reads device info to fill keysn. The
 * seal-writing ones then read the key's certificate, build the seal and write it with GenSeal,
 * while ImportCert applies for a certificate and imports it instead. Any failed step returns an
 * error result at that point. The PIN and the signing handler are static fields shared by every
 * caller, and the handler must be stored before a seal is built because the seal helper reaches it
 * only through SignCallBackEvent.
 */
using GalviMex;
using PelviVex.Business;
using JalnoTra.Common;
using Newtonsoft.Json;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.X509;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using iTextSharp.Prinera;
using iTextSharp.Prinera.Key;
using iTextSharp.Prinera.P10;
using iTextSharp.Prinera.SES.V1;

namespace PelviVex
{
    /// <summary>
    /// All members are static, so no instance state exists; every call from any caller shares _pin
    /// and _dataCallBackEvent.
    /// </summary>
    public class UKeyBusiness
    {
        /// <summary>
        /// Initial PIN passed to every driver call here that takes one; because the field is
        /// static, setting UKeyPin replaces it for all later calls in the process.
        /// </summary>
        private static string _pin = "123456";

        /// <summary>
        /// Signing callback: takes the bytes to be signed and returns the signature bytes. In
        /// ImportESealWithNoCertV1 the input is the DER encoding of the seal info, certificate and
        /// algorithm sequence, and the output is wrapped in a DER bit string.
        /// </summary>
        public delegate byte[] SignCallBackEventHandler(byte[] sh);

        /// <summary>
        /// Holds the signer for the seal being built. It is static, so the handler from the most
        /// recent Import call is used by every later call until replaced. Each Import method sets it
        /// from its handler before any seal is built.
        /// </summary>
        private static SignCallBackEventHandler _dataCallBackEvent;

        /// <summary>
        /// Passed to ESealV4Helper.GetSealInfo as the signer, so the helper receives one fixed
        /// method while the real handler changes with each Import call. Invoking it before any
        /// Import call has stored a handler throws NullReferenceException, because the delegate
        /// field is still null.
        /// </summary>
        public static byte[] SignCallBackEvent(byte[] sh)
        {
            // Forwards to the handler stored by the latest Import call.
            return _dataCallBackEvent(sh);
        }

        /// <summary>
        /// Reads the MakeKeyUrl application setting on every access without caching; the
        /// AppSettings indexer yields null when the key is absent.
        /// </summary>
        private static string uri
        {
            get
            {
                return ConfigurationManager.AppSettings["MakeKeyUrl"];
            }
        }

        /// <summary>
        /// Setting this changes the PIN for every later Import, GenSeal and certificate read issued
        /// from this class, across all callers.
        /// </summary>
        public static string UKeyPin
        {
            get
            {
                return _pin;
            }
            set
            {
                _pin = value;
            }
        }

        /// <summary>
        /// Full import from a JSON request: reads device info, generates a P10 request on the
        /// device, reads the key's certificate, builds the seal with ESealV4Helper and writes it
        /// under the file name SignetImage. content must deserialize to an ImportESealReq whose
        /// CertApplyInfo.Data.User, Contact and SealInfo are present, otherwise the property
        /// accesses below throw.
        /// </summary>
        public static AjaxResult ImportESeal(string content, out string keysn, UKeyType _uKeyType, SignCallBackEventHandler handler)
        {
            _dataCallBackEvent = handler;
            // Device info comes from the driver for _uKeyType. On failure keysn is set empty,
            // because an out parameter must be assigned before returning.
            var resp = GetDevInfo(_uKeyType);
            if (resp.Code != 0)
            {
                keysn = string.Empty;
                return AjaxResult.Error(resp.Msg);
            }
            keysn = resp.SerialNumber;
            // JsonConvert returns null for a JSON null literal, after which the next property
            // access throws; malformed JSON throws a Newtonsoft JsonException.
            var req = JsonConvert.DeserializeObject<ImportESealReq>(content);
            var nameParam = new Dictionary<string, object>
            {
                {"name", req.CertApplyInfo.Data.User.Name},
                {"commonName", req.CertApplyInfo.Data.User.CommonName},
                {"paperType", req.CertApplyInfo.Data.User.PaperType},
                {"paperNo", req.CertApplyInfo.Data.User.PaperNo},
                {"password", ""},
                {"province", req.CertApplyInfo.Data.User.Province},
                {"city", req.CertApplyInfo.Data.User.City},
                {"unit", req.CertApplyInfo.Data.User.Unit},
                {"department", req.CertApplyInfo.Data.User.Department},
                {"telephone", req.CertApplyInfo.Data.User.Telephone},
                {"fax", ""},
                {"address", ""},
                {"zipCode", ""},
                {"identifyCardNumber", ""},
                {"insuranceNum", ""},
                {"icRegNumber", ""},
                {"taxationNumeber", ""},
                {"organizationCode", ""}
            };
            var contactParam = new Dictionary<string, object>
            {
                {"name", req.CertApplyInfo.Data.Contact.Name},
                {"paperType", req.CertApplyInfo.Data.Contact.PaperType},
                {"paperNo", req.CertApplyInfo.Data.Contact.PaperNo},
                {"telephone", req.CertApplyInfo.Data.Contact.Telephone}
            };
            // The P10 is generated with P10Type.Device from the user's unit, department, city,
            // province and common name under the current UKeyPin. A nonzero Code stops the import,
            // and its message is passed through HttpUtility.UrlDecode, so percent escapes and plus
            // signs become readable text.
            var p10Resp = P10.GenP10(_uKeyType, P10Type.Device, UKeyPin, req.CertApplyInfo.Data.User.Unit, req.CertApplyInfo.Data.User.Department, req.CertApplyInfo.Data.User.City, req.CertApplyInfo.Data.User.Province, req.CertApplyInfo.Data.User.CommonName);
            if (p10Resp.Code != 0)
            {
                return AjaxResult.Error(HttpUtility.UrlDecode(p10Resp.Msg));
            }

            //------------------新版的印章制作方式：调用V4工具形成印章对象（数据随机）----------
            var sealInfo = req.SealInfo;
            // A nonzero response code returns the driver's message before the seal is built.
            var certResp = GetUKeyCertificate(UKeyPin, _uKeyType);
            if (certResp.Code != 0)
            {
                return AjaxResult.Error(certResp.Msg);
            }
            // Picture bytes and the certificate DER both go in as Base64 strings, and width and
            // height as strings. The creation time is DateTime.Now and the validity strings come
            // from the certificate's NotBefore and NotAfter, all formatted by ToString under the
            // current culture. SignCallBackEvent makes the helper sign through the handler stored
            // at the top of this method.
            ESealV4Helper eSignetMaker = new ESealV4Helper();
            var eSignet = eSignetMaker.GetSealInfo(Convert.ToBase64String(sealInfo.PictrueInfo.Data),
                                                   sealInfo.PictrueInfo.Width.ToString(), sealInfo.PictrueInfo.Height.ToString(), Convert.ToBase64String(certResp.Certificate.GetEncoded()),
                                                   sealInfo.PropertyInfo.Name, DateTime.Now.ToString(),
                                                   certResp.Certificate.NotBefore.ToString(), certResp.Certificate.NotAfter.ToString(), sealInfo.ESID, SignCallBackEvent);

            //截至目前为止印章的制作都在内存中完成

            //--------------载入印章数据进key--------------
            var genResp = GenSeal(UKeyPin, eSignet.GetEncoded("DER"), "SignetImage", _uKeyType);
            if (genResp.Code != 0)
            {
                return AjaxResult.Error(HttpUtility.UrlDecode(genResp.Msg));
            }

            // The success payload carries Code as the string "0", not a number, alongside msg.
            var ret = new Dictionary<string, object>();
            ret.Add("Code", "0");
            ret.Add("msg", "success");
            return AjaxResult.Success(ret);

        }


        /// <summary>
        /// Builds a seal from explicit parameters instead of a JSON request, detecting the key type
        /// with GetUkeyType rather than taking it from the caller. imageBase64 must already be
        /// Base64, signetId becomes the seal's ESID, and name is the file name written on the key.
        /// </summary>
        public static AjaxResult ImportESealWithNoCert(string signetId, string signetName, string signetType, string w, string h, string imageBase64, string name, SignCallBackEventHandler handler, out string keysn)
        {
            _dataCallBackEvent = handler;
            var _uKeyType = GetUkeyType();
            var resp = GetDevInfo(_uKeyType);
            if (resp.Code != 0)
            {
                keysn = string.Empty;
                return AjaxResult.Error(resp.Msg);
            }
            keysn = resp.SerialNumber;
            var certResp = GetUKeyCertificate(UKeyPin, _uKeyType);

            // A seal is built only after a successful certificate read; otherwise the else branch
            // returns the driver's message.
            if (certResp.Code == 0)
            {
                var userCetificate = certResp.Certificate;
                ESealV4Helper eSignetMaker = new ESealV4Helper();
                // w and h reach the helper unchanged as strings, whereas ImportESealWithNoCertV1
                // parses them to integers.
                var eSignet = eSignetMaker.GetSealInfo(imageBase64,
                                                          w, h, Convert.ToBase64String(certResp.Certificate.GetEncoded()), signetName,
                                                          DateTime.Now.ToString(), certResp.Certificate.NotBefore.ToString(),
                                                          certResp.Certificate.NotAfter.ToString(), signetId, SignCallBackEvent
                                                         );

                // The seal is rejected with an error asking for smaller image data when its DER
                // encoding is longer than 102224 bytes; exactly 102224 bytes is accepted. The seal
                // is encoded twice, once for this check and once for GenSeal.
                if (eSignet.GetEncoded("DER").Length > 102224)
                {
                    return AjaxResult.Error("电子印章数据过大，请尽量减小印模数据，重新尝试！");
                }
                //--------------载入印章数据进key--------------
                var resp1 = GenSeal(UKeyPin, eSignet.GetEncoded("DER"), name, _uKeyType);

                if (resp1.Code != 0)
                {
                    return AjaxResult.Error(resp1.Msg);
                }
                var ret = new Dictionary<string, object>();
                ret.Add("Code", "0");
                ret.Add("msg", "success");
                return AjaxResult.Success(ret);
            }
            else
                return AjaxResult.Error(certResp.Msg);
        }

        /// <summary>
        /// Maps a numeric string to a key type by the cases below, from "1" for GeWei to "7" for
        /// ZhongTianXinAn. Any other value, including null, an empty string or " 1" with a space,
        /// keeps the initial BeiRuiKe. For example "3" gives ZhongJing and "8" gives BeiRuiKe.
        /// </summary>
        public static UKeyType GetTypeFromUkeyValue(string value)
        {
            var type = UKeyType.BeiRuiKe;
            switch (value)
            {
                case "1":
                    type = UKeyType.GeWei; break;
                case "2":
                    type = UKeyType.ChengXin; break;
                case "3":
                    type = UKeyType.ZhongJing; break;
                case "4":
                    type = UKeyType.ZhongLi; break;
                case "5":
                    type = UKeyType.FeiTian; break;
                case "6":
                    type = UKeyType.LvDou; break;
                case "7":
                    type = UKeyType.ZhongTianXinAn; break;
            }
            return type;
        }

        //为国测电子印章系统适配新的接口传值方式
        public static AjaxResult ImportESealWithNoCertV4(string signetId, string signetName, string signetType, string w, string h, string imageBase64, string name, SignCallBackEventHandler handler, out string keysn)
        {
            // Same flow as the parameter-based ImportESealWithNoCert, except that the PIN is
            // checked through HTUKeyBusiness.VerifyPassword before the certificate is read, and no
            // size limit is applied before writing.
            _dataCallBackEvent = handler;

            var _uKeyType = GetUkeyType();
            var resp = GetDevInfo(_uKeyType);
            if (resp.Code != 0)
            {
                keysn = string.Empty;
                return AjaxResult.Error(resp.Msg);
            }
            keysn = resp.SerialNumber;

            // VerifyPassword reports through Result and Message rather than a numeric Code; a
            // false Result returns Message, and this method then reads and writes nothing more on
            // the key.
            HTUKeyBusiness uKeyBusiness = new HTUKeyBusiness();
            var returnMsg = uKeyBusiness.VerifyPassword(UKeyPin, _uKeyType);
            if (!returnMsg.Result)
            {
                return AjaxResult.Error(returnMsg.Message);
            }
            //-------V4 原有证书可直接复用，不进行申请
            var certResp = GetUKeyCertificate(UKeyPin, _uKeyType);

            if (certResp.Code == 0)
            {
                var userCetificate = certResp.Certificate;
                ESealV4Helper eSignetMaker = new ESealV4Helper();
                var eSignet = eSignetMaker.GetSealInfo(imageBase64,
                                                          w, h, Convert.ToBase64String(certResp.Certificate.GetEncoded()), signetName,
                                                          DateTime.Now.ToString(), certResp.Certificate.NotBefore.ToString(),
                                                          certResp.Certificate.NotAfter.ToString(), signetId, SignCallBackEvent
                                                         );

                //--------------载入印章数据进key--------------
                var resp1 = GenSeal(UKeyPin, eSignet.GetEncoded("DER"), name, _uKeyType);

                if (resp1.Code != 0)
                {
                    return AjaxResult.Error(resp1.Msg);
                }
                var ret2 = new Dictionary<string, object>();
                ret2.Add("Code", "0");
                ret2.Add("msg", "success");
                return AjaxResult.Success(ret2);

            }
            else
                return AjaxResult.Error(certResp.Msg);
        }
        //为国测电子印章系统适配新的接口传值方式
        public static AjaxResult ImportESealWithNoCertV1(string signetId, string signetName, string signetType, string w, string h, string imageBase64, string name, SignCallBackEventHandler handler, out string keysn)
        {
            // Builds the seal structure directly from the SES V1 ASN.1 types instead of
            // ESealV4Helper, and calls handler directly rather than through SignCallBackEvent. As
            // in the V4 variant, the PIN is verified before the certificate is read.
            _dataCallBackEvent = handler;

            var _uKeyType = GetUkeyType();
            var resp = GetDevInfo(_uKeyType);
            if (resp.Code != 0)
            {
                keysn = string.Empty;
                return AjaxResult.Error(resp.Msg);
            }
            keysn = resp.SerialNumber;

            HTUKeyBusiness uKeyBusiness = new HTUKeyBusiness();
            var returnMsg = uKeyBusiness.VerifyPassword(UKeyPin, _uKeyType);
            if (!returnMsg.Result)
            {
                return AjaxResult.Error(returnMsg.Message);
            }
            // A failed read returns the driver's message before the seal is built.
            var certResp = GetUKeyCertificate(UKeyPin, _uKeyType);
            if (certResp.Code != 0)
            {
                return AjaxResult.Error(certResp.Msg);
            }

            // Inputs are parsed into the model first: signetType, w and h go through int.Parse and
            // imageBase64 through Convert.FromBase64String. Non-numeric or invalid Base64 input
            // therefore throws here, after keysn has been set, and the exception leaves the
            // method. The picture type is always recorded as png, whatever the bytes hold.
            var eSignetInfo = new Model.SES_SealInfo()
            {
                ESID = signetId,
                PropertyInfo = new Model.SES_ESPropertyInfo()
                {
                    Type = int.Parse(signetType),
                    Name = signetName
                },
                PictrueInfo = new Model.SES_ESPictrueInfo()
                {
                    Type = "png",
                    Data = Convert.FromBase64String(imageBase64),
                    Width = int.Parse(w),
                    Height = int.Parse(h)
                }
            };
            // The header fixes the version at 1 and the vendor identifier at the literal string
            // given.
            var header = new SES_Header()
            {
                Version = new DerInteger(1),
                Vid = new DerIA5String("examplevendor")
            };
            //用户证书进入签章结构的时候，中间得绕几个弯子
            var cert = certResp.Certificate;
            // The certificate enters the property info as a DER sequence holding one octet string
            // with the certificate's DER encoding, not as a parsed certificate structure.
            Asn1EncodableVector cerList = new Asn1EncodableVector(1);
            cerList.Add(new DerOctetString(cert.GetEncoded()));
            DerSequence certList = new DerSequence(cerList);
            // Validity runs from now to one year later and ignores the certificate's NotBefore and
            // NotAfter, which the ESealV4Helper paths pass on. Each DateTime.Now call is separate,
            // and UTCTime keeps a two-digit year and whole seconds, so CreateDate and ValidStart
            // may differ by a second.
            var property = new SES_ESPropertyInfo()
            {
                Type = new DerInteger(eSignetInfo.PropertyInfo.Type),
                Name = new DerUtf8String(eSignetInfo.PropertyInfo.Name),
                CertList = certList,
                CreateDate = new DerUtcTime(DateTime.Now),
                ValidStart = new DerUtcTime(DateTime.Now),
                ValidEnd = new DerUtcTime(DateTime.Now.AddYears(1))
            };

            // The picture holds the decoded image bytes as an octet string and the model's integer
            // width and height as DER integers.
            var picture = new SES_ESPictrueInfo()
            {
                Type = new DerIA5String(eSignetInfo.PictrueInfo.Type),
                Data = (new DerOctetString(eSignetInfo.PictrueInfo.Data)),
                Width = new DerInteger((int)eSignetInfo.PictrueInfo.Width),
                Height = new DerInteger((int)eSignetInfo.PictrueInfo.Height)
            };

            // The same seal info object is both signed below and embedded in the final SESeal, so
            // changing it after signing would make the stored signature no longer match its
            // content.
            var sealInfo = new SES_SealInfo()
            {
                Header = header,
                ESID = new DerIA5String(eSignetInfo.ESID),
                Property = property,
                Pictrue = picture
            };

            //制作签名数据
            Asn1EncodableVector dataVector = new Asn1EncodableVector(3);
            // Order matters: the signed data is the seal info, then the certificate DER as an
            // octet string, then the SM2-with-SM3 identifier. Checking the signature needs these
            // three elements encoded in this same order.
            dataVector.Add(sealInfo);
            dataVector.Add(new DerOctetString(cert.GetEncoded()));
            dataVector.Add(GMObjectIdentifiers.sm2sign_with_sm3);

            DerSequence dataSequence = new DerSequence(dataVector);

            // handler is the same delegate stored in _dataCallBackEvent at the top of this method;
            // its return value becomes a bit string with no unused bits.
            var signDataBytes = handler(dataSequence.GetEncoded("DER"));

            DerBitString signData = new DerBitString(signDataBytes);

            // The final seal pairs the seal info with sign info that repeats the certificate and
            // the algorithm identifier used for signing.
            SESeal eSignet = new SESeal()
            {
                ESealInfo = sealInfo,
                SignInfo = new SES_SignInfo()
                {
                    Cert = new DerOctetString(cert.GetEncoded()),
                    SignatureAlgorithm = GMObjectIdentifiers.sm2sign_with_sm3,
                    SignData = signData
                }
            };

            //--------------载入印章数据进key--------------
            var resp1 = GenSeal(UKeyPin, eSignet.GetEncoded("DER"), name, _uKeyType);

            // A failed driver write returns its message; success returns the same Code and msg
            // payload as the other import methods.
            if (resp1.Code != 0)
            {
                return AjaxResult.Error(resp1.Msg);
            }
            var ret1 = new Dictionary<string, object>();
            ret1.Add("Code", "0");
            ret1.Add("msg", "success");
            return AjaxResult.Success(ret1);
        }

        /// <summary>
        /// Same as ImportESeal but without P10 generation: the certificate already on the key is
        /// read and used directly. The seal is again written under the name SignetImage, and driver
        /// messages are returned without URL decoding.
        /// </summary>
        public static AjaxResult ImportESealWithNoCert(string content, out string keysn, UKeyType _uKeyType, SignCallBackEventHandler handler)
        {
            _dataCallBackEvent = handler;
            var resp = GetDevInfo(_uKeyType);
            if (resp.Code != 0)
            {
                keysn = string.Empty;
                return AjaxResult.Error(resp.Msg);
            }
            keysn = resp.SerialNumber;
            var req = JsonConvert.DeserializeObject<ImportESealReq>(content);
            var nameParam = new Dictionary<string, object>
            {
                {"name", req.CertApplyInfo.Data.User.Name},
                {"commonName", req.CertApplyInfo.Data.User.CommonName},
                {"paperType", req.CertApplyInfo.Data.User.PaperType},
                {"paperNo", req.CertApplyInfo.Data.User.PaperNo},
                {"password", ""},
                {"province", req.CertApplyInfo.Data.User.Province},
                {"city", req.CertApplyInfo.Data.User.City},
                {"unit", req.CertApplyInfo.Data.User.Unit},
                {"department", req.CertApplyInfo.Data.User.Department},
                {"telephone", req.CertApplyInfo.Data.User.Telephone},
                {"fax", ""},
                {"address", ""},
                {"zipCode", ""},
                {"identifyCardNumber", ""},
                {"insuranceNum", ""},
                {"icRegNumber", ""},
                {"taxationNumeber", ""},
                {"organizationCode", ""}
            };
            var contactParam = new Dictionary<string, object>
            {
                {"name", req.CertApplyInfo.Data.Contact.Name},
                {"paperType", req.CertApplyInfo.Data.Contact.PaperType},
                {"paperNo", req.CertApplyInfo.Data.Contact.PaperNo},
                {"telephone", req.CertApplyInfo.Data.Contact.Telephone}
            };
            AjaxResult ret = null;

            var sealInfo = req.SealInfo;
            var certResp = GetUKeyCertificate(UKeyPin, _uKeyType);
            if (certResp.Code != 0)
            {
                return AjaxResult.Error(certResp.Msg);
            }

            // Uses the same ESealV4Helper call as ImportESeal, so the validity strings again come
            // from the certificate dates.
            ESealV4Helper eSignetMaker = new ESealV4Helper();
            var eSignet = eSignetMaker.GetSealInfo(Convert.ToBase64String(sealInfo.PictrueInfo.Data),
                                                   sealInfo.PictrueInfo.Width.ToString(), sealInfo.PictrueInfo.Height.ToString(), Convert.ToBase64String(certResp.Certificate.GetEncoded()),
                                                   sealInfo.PropertyInfo.Name, DateTime.Now.ToString(),
                                                   certResp.Certificate.NotBefore.ToString(), certResp.Certificate.NotAfter.ToString(), sealInfo.ESID, SignCallBackEvent);

            //截至目前为止印章的制作都在内存中完成

            //--------------载入印章数据进key--------------
            var genResp = GenSeal(UKeyPin, eSignet.GetEncoded("DER"), "SignetImage", _uKeyType);
            if (genResp.Code != 0)
            {
                return AjaxResult.Error(genResp.Msg);
            }
           
            var ret1 = new Dictionary<string, object>();
            ret1.Add("Code", "0");
            ret1.Add("msg", "success");
            return AjaxResult.Success(ret1);

        }

        /// <summary>
        /// Applies for a certificate and imports it, using WTKeyBuiness for device info and the
        /// import, and UKeyType.ZhongLi for the P10, whatever key is attached. No seal is built or
        /// written here, so no handler is taken.
        /// </summary>
        public static AjaxResult ImportCert(string content, out string keysn)
        {
            var resp = WTKeyBuiness.GetDevInfo();
            if (resp.Code != 0)
            {
                keysn = string.Empty;
                return AjaxResult.Error(resp.Msg);
            }
            keysn = resp.SerialNumber;
            var req = JsonConvert.DeserializeObject<ImportESealReq>(content);
            // The user fields from the request, with the remaining fields sent as empty strings,
            // form the subject data for ApplyAdminCert; contactParam carries the contact's
            // details.
            var nameParam = new Dictionary<string, object>
            {
                {"name", req.CertApplyInfo.Data.User.Name},
                {"commonName", req.CertApplyInfo.Data.User.CommonName},
                {"paperType", req.CertApplyInfo.Data.User.PaperType},
                {"paperNo", req.CertApplyInfo.Data.User.PaperNo},
                {"password", ""},
                {"province", req.CertApplyInfo.Data.User.Province},
                {"city", req.CertApplyInfo.Data.User.City},
                {"unit", req.CertApplyInfo.Data.User.Unit},
                {"department", req.CertApplyInfo.Data.User.Department},
                {"telephone", req.CertApplyInfo.Data.User.Telephone},
                {"fax", ""},
                {"address", ""},
                {"zipCode", ""},
                {"identifyCardNumber", ""},
                {"insuranceNum", ""},
                {"icRegNumber", ""},
                {"taxationNumeber", ""},
                {"organizationCode", ""}
            };
            var contactParam = new Dictionary<string, object>
            {
                {"name", req.CertApplyInfo.Data.Contact.Name},
                {"paperType", req.CertApplyInfo.Data.Contact.PaperType},
                {"paperNo", req.CertApplyInfo.Data.Contact.PaperNo},
                {"telephone", req.CertApplyInfo.Data.Contact.Telephone}
            };
            var p10Resp = P10.GenP10(UKeyType.ZhongLi, P10Type.Device, UKeyPin, req.CertApplyInfo.Data.User.Unit, req.CertApplyInfo.Data.User.Department, req.CertApplyInfo.Data.User.City, req.CertApplyInfo.Data.User.Province, req.CertApplyInfo.Data.User.CommonName);
            if (p10Resp.Code != 0)
            {
                return AjaxResult.Error(p10Resp.Msg);
            }
            // ApplyAdminCert receives the name fields, the device's P10, the requested validity
            // and user type as strings, and the seal's ESID; any nonzero ret returns its msg.
            var apply = ZHCertHelper.ApplyAdminCert(nameParam, p10Resp.P10, req.CertApplyInfo.Data.Validity.ToString(), contactParam, req.CertApplyInfo.Data.User.UserType.ToString(), req.SealInfo.ESID);
            if (apply.ret != 0)
            {
                return AjaxResult.Error(apply.msg);
            }
            // signCert is a Base64 string: it is decoded and parsed with BouncyCastle, so invalid
            // Base64 throws FormatException, and the parsed certificate is re-encoded to DER for
            // the import.
            var cert = apply.data.signCert;
            X509CertificateParser cp = new X509CertificateParser();

            X509Certificate aCert = cp.ReadCertificate(Convert.FromBase64String(cert));

            var importCertResp = WTKeyBuiness.ImportCert(UKeyPin, aCert.GetEncoded());
            if (importCertResp.Code != 0)
            {
                return AjaxResult.Error(importCertResp.Msg);
            }
            // The success payload also returns the key serial as KeySN and the seal's ESID as
            // UserId.
            var ret = new Dictionary<string, object>();
            ret.Add("Code", "0");
            ret.Add("KeySN", keysn);
            ret.Add("UserId", req.SealInfo.ESID);
            ret.Add("msg", "success");
            return AjaxResult.Success(ret);
        }

        /// <summary>
        /// Routes the seal write by key type. Only ZhongLi, ZhongTianXinAn and ChengXin reach a
        /// driver; LvDou, BeiRuiKe and any other type get the newly constructed GenSealResp without
        /// touching a key, so the caller sees whatever Code that default holds.
        /// </summary>
        public static GenSealResp GenSeal(string pin, byte[] filebyte, string filename, UKeyType uKeyType)
        {
            GenSealResp resp = new GenSealResp();
            switch (uKeyType)
            {
                case UKeyType.ZhongLi:
                    resp = WTKeyBuiness.GenSeal(pin, filebyte, filename);
                    break;
                case UKeyType.ZhongTianXinAn:
                    resp = ZTXAKeyBuiness.GenSeal(pin, filebyte, filename);
                    break;
                case UKeyType.ChengXin:
                    resp = GMKeyBuiness.GenSeal(pin, filebyte, filename);
                    break;
                case UKeyType.LvDou:
                    break;
            }
            return resp;
        }

        /// <summary>
        /// For the three handled key types, verifies the PIN, deletes any file with the given name
        /// and then writes filebyte under it. A PIN failure returns false before anything is
        /// deleted, and the delete result is ignored, so the write proceeds whether or not a file
        /// existed. Other types return true without writing.
        /// </summary>
        public static bool WriteImageSize(string pin, byte[] filebyte, string filename, UKeyType uKeyType)
        {
            Resp resp = new Resp();
            string errorMsg = string.Empty;
            string[] filenames = new string[] { filename };
            bool res = true;
            switch (uKeyType)
            {
                case UKeyType.ZhongLi:
                    var resp1 = WTKeyBuiness.VerifyPassword(pin);
                    if (resp1.Code != 0)
                        return false;
                    WTKeyBuiness.DeleteFiles(filenames);
                    res = WTKeyBuiness.WriteFile(filename, filebyte, ref errorMsg);
                    break;
                case UKeyType.ZhongTianXinAn:
                    var resp2 = ZTXAKeyBuiness.VerifyPassword(pin);
                    if (resp2.Code != 0)
                        return false;
                    ZTXAKeyBuiness.DeleteFiles(filenames);
                    res = ZTXAKeyBuiness.WriteFile(filename, filebyte, ref errorMsg);
                    break;
                case UKeyType.ChengXin:
                    var resp3 = GMKeyBuiness.VerifyPassword(pin);
                    if (resp3.Code != 0)
                        return false;
                    GMKeyBuiness.DeleteFiles(filenames);
                    res = GMKeyBuiness.WriteFile(filename, filebyte, ref errorMsg);
                    break;
                case UKeyType.LvDou:
                    break;
            }
            return res;
        }


        /// <summary>
        /// Reads device info through the driver for the key type; its serial number fills keysn in
        /// the Import methods. Types without a case, including LvDou and BeiRuiKe, get a new
        /// DevInfoResp without any device access.
        /// </summary>
        public static DevInfoResp GetDevInfo(UKeyType _ukeyType)
        {
            DevInfoResp resp = new DevInfoResp();
            switch (_ukeyType)
            {
                case UKeyType.ZhongLi:
                    resp = WTKeyBuiness.GetDevInfo();
                    break;
                case UKeyType.ZhongTianXinAn:
                    resp = ZTXAKeyBuiness.GetDevInfo();
                    break;
                case UKeyType.ChengXin:
                    resp = GMKeyBuiness.GetDevInfo();
                    break;
                case UKeyType.LvDou:
                    break;
            }
            return resp;
        }

        /// <summary>
        /// Detects the key only by probing the ChengXin driver: a zero Code gives ChengXin, and
        /// anything else gives BeiRuiKe, which no dispatcher here handles. The Import methods then
        /// call GetDevInfo again, so a ChengXin key is queried twice per import.
        /// </summary>
        public static UKeyType GetUkeyType()
        {
            DevInfoResp resp = new DevInfoResp();
            resp = GetDevInfo(UKeyType.ChengXin);
            if (resp.Code == 0)
                return UKeyType.ChengXin;

            return UKeyType.BeiRuiKe;
        }

        /// <summary>
        /// Reads the key's certificate with the PIN through the matching driver. The Import methods
        /// use Certificate's DER encoding and dates only after a zero Code.
        /// </summary>
        public static GetUKeyCertificateResp GetUKeyCertificate(string pin, UKeyType _ukeyType)
        {
            GetUKeyCertificateResp resp = new GetUKeyCertificateResp();
            switch (_ukeyType)
            {
                case UKeyType.ZhongLi:
                    resp = WTKeyBuiness.GetUKeyCertificate(pin);
                    break;
                case UKeyType.ZhongTianXinAn:
                    resp = ZTXAKeyBuiness.GetUKeyCertificate(pin);
                    break;
                case UKeyType.ChengXin:
                    resp = GMKeyBuiness.GetUKeyCertificate(pin);
                    break;
                case UKeyType.LvDou:
                    break;
            }
            return resp;
        }
        /// <summary>
        /// Lists files on the key through the matching driver; LvDou has no case here but gets the
        /// same result as an empty case, a new GetFilesResp.
        /// </summary>
        public static GetFilesResp GetFiles(UKeyType _ukeyType)
        {
            GetFilesResp resp = new GetFilesResp();
            switch (_ukeyType)
            {
                case UKeyType.ZhongLi:
                    resp = WTKeyBuiness.GetFiles();
                    break;
                case UKeyType.ZhongTianXinAn:
                    resp = ZTXAKeyBuiness.GetFiles();
                    break;
                case UKeyType.ChengXin:
                    resp = GMKeyBuiness.GetFiles();
                    break;
            }
            return resp;
        }

        /// <summary>
        /// Deletes the named files through the matching driver; unmatched types get a new
        /// DeleteFilesResp and nothing is deleted.
        /// </summary>
        public static DeleteFilesResp DeleteFiles(UKeyType _ukeyType, string[] files)
        {
            DeleteFilesResp resp = new DeleteFilesResp();
            switch (_ukeyType)
            {
                case UKeyType.ZhongLi:
                    resp = WTKeyBuiness.DeleteFiles(files);
                    break;
                case UKeyType.ZhongTianXinAn:
                    resp = ZTXAKeyBuiness.DeleteFiles(files);
                    break;
                case UKeyType.ChengXin:
                    resp = GMKeyBuiness.DeleteFiles(files);
                    break;
            }
            return resp;
        }
    }
}
