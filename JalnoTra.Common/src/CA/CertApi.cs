/*
 * Requests a certificate from the remote certificate service for a user who logs in to the
 * business system. GenerateCert opens the operator's PFX file, takes the serial number of its
 * first certificate and parses the Base64 PKCS#10 request. It can replace the DN with the request
 * subject, and it builds the key-return value from doubleFlag. It then sends these with the
 * GenerateCertMod fields to XiZangCertServicesBeanClient.generateCert and reads the XML reply. Any
 * exception is appended to a log file and, like a rejected reply, ends in an empty string.
 */
using System;
using System.Text;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Utilities.Encoders;
using System.IO;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using System.Web.Services.Protocols;
using JalnoTra.Common.XiZangCertServicesBean;
using System.Xml;
using Org.BouncyCastle.Asn1.X509;
using JalnoTra.Common.CA.Utils;
namespace JalnoTra.Common.CA
{
    /// <summary>
    /// All members are static; XCS is a static field that each GenerateCert call overwrites with a
    /// new client before using it.
    /// </summary>
    public class CertApi
    {
        /// <summary>
        /// 主机服务 端
        /// </summary>
        private static XiZangCertServicesBeanClient XCS;

        /// <summary>
        /// 为登录业务系统的用户申请证书
        /// </summary>
        /// <param name="generateCertMod"></param>
        /// <returns></returns>
        public static string GenerateCert(GenerateCertMod generateCertMod)
        {

            try
            {
                // 读取操作员的pfx证书，生成key store dsKs。dsKs包含用户的证书链和私钥
                using (Stream fstr = File.OpenRead(generateCertMod.ywypfx))
                {
                    Pkcs12Store dsKs = new Pkcs12StoreBuilder().Build();//BouncyCastle 2.x 无 (Stream, char[]) 构造，先建再 Load
                    // The password is used as given; a wrong password or an unreadable file throws
                    // here and lands in the catch below, giving an empty result.
                    dsKs.Load(fstr, generateCertMod.pfxpwd.ToCharArray());

                    //获取操作员pfx的sn
                    string user = null;
                    // Only the first alias the enumeration yields is kept, so a PFX with several
                    // entries is treated as if it held just that one.
                    foreach (string a in dsKs.Aliases)
                    {
                        user = a;
                        break;
                    }


                    //直接从pfx取用户证书
                    X509CertificateEntry ch = dsKs.GetCertificate(user);
                    X509Certificate cert = ch.Certificate;

                    //用户sn
                    string sn = cert.SerialNumber.ToString(16).ToUpper();

                    //p10
                    Pkcs10CertificationRequest p10 = new Pkcs10CertificationRequest(Base64.Decode(generateCertMod.p10String));

                    CertificationRequestInfo requestInfo = p10.GetCertificationRequestInfo();

                    // Any dnFlag other than 1 keeps the caller's dn. With 1, the request subject
                    // overwrites dn on the caller's own GenerateCertMod object, so the change is
                    // still visible after the call.
                    if (generateCertMod.dnFlag == 1)
                    {
                        generateCertMod.dn = requestInfo.Subject.ToString();
                    }

                    byte[] requestPublicKey = requestInfo.SubjectPublicKeyInfo.PublicKeyData.GetBytes();

                    //加密交易密钥
                    string recvPubPri = string.Empty;

                    // doubleFlag is compared as a string. "0" sends an empty key value, "1" sends
                    // the request key, and anything else, including null, throws.
                    if ("0".Equals(generateCertMod.doubleFlag))
                    {
                        recvPubPri = "";
                    }
                    else if ("1".Equals(generateCertMod.doubleFlag))
                    {

                        // When doubleFlag is "1" the request's own public key is sent, as its bare
                        // key bits rather than a SubjectPublicKeyInfo, so the requester's private
                        // key can open the returned key.
                        recvPubPri = Base64.ToBase64String(requestPublicKey);

                    }
                    else
                    {
                        // This exception is caught by the outer handler, so an invalid doubleFlag
                        // only shows up in the log and as an empty return value.
                        throw new ArgumentException("doubleFlag参数异常");
                    }

                    //调用主机服务产生证书
                    XCS = new XiZangCertServicesBeanClient();
                    //把操作员序列号传入  证书dn 从p10中获取
                    string sCert = XCS.generateCert(sn, generateCertMod.doubleFlag, generateCertMod.p10String, generateCertMod.dn,
                        generateCertMod.ctId, generateCertMod.validity, generateCertMod.userType, generateCertMod.name,
                        generateCertMod.credentialType, generateCertMod.credentialId, generateCertMod.phone, generateCertMod.email,
                        generateCertMod.postcode, generateCertMod.address, generateCertMod.registeredAddress, generateCertMod.contactAddress,
                        generateCertMod.linkmanName, generateCertMod.contactPhone, generateCertMod.transactorName, generateCertMod.transactorPhone, generateCertMod.transactorAddress,
                        generateCertMod.transactorCredentialType, generateCertMod.transactorCredentialId, recvPubPri);

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(sCert);
                    XmlNode node = doc.DocumentElement;
                    // The reply is XML whose root has a Success child. If Success or Scert is
                    // missing, SelectSingleNode returns null, and the resulting exception is
                    // caught and logged.
                    string resultStr = node.SelectSingleNode("Success").InnerText;
                    if ("2".Equals(resultStr))
                    {
                       // A Success value of exactly "2" is the only case that returns the
                       // certificate text from the Scert element.
                       return node.SelectSingleNode("Scert").InnerText;
                    } else {
                        return "";
                    }
                }
            }
            catch (Exception e)
            {
                // The log path comes from the CAApiLogFile app setting, with a fixed fallback
                // path; the file is opened in append mode so entries accumulate across calls.
                using (StreamWriter sw = new StreamWriter(System.Configuration.ConfigurationManager.AppSettings["CAApiLogFile"] ?? @"D:\caapi.log", true))//日志文件（AppSettings["CAApiLogFile"]，缺省为原路径）
                {
                    sw.WriteLine(e.ToString());
                }
                
                // Exceptions and non-"2" replies both return an empty string, so callers can tell
                // failure from success only by checking for empty.
                return "";
            }




        }

        /// <summary>
        /// 运管平台证书申请参数体
        /// </summary>
        public class GenerateCertMod
        {
            /// <summary>
            /// 运维和操作员pfx证书
            /// </summary>
            public string ywypfx { get; set; }
            /// <summary>
            /// 运维和操作员pfx证书密码
            /// </summary>
            public string pfxpwd { get; set; }
            /// <summary>
            /// 是否使用双证书机制，0-为单证书机制，1-为双证书机制
            /// </summary>
            public string doubleFlag { get; set; }
            /// <summary>
            /// 1-使用P10文件内dn；0-使用指定的dn
            /// </summary>
            public int dnFlag { get; set; }
            /// <summary>
            /// pkcs#10请求文件
            /// </summary>
            public string p10String { get; set; }
            /// <summary>
            /// 证书DN
            /// </summary>
            public string dn { get; set; }
            /// <summary>
            /// 证书模板编号
            /// </summary>
            public string ctId { get; set; }
            /// <summary>
            /// 证书有效期，1-一年，2-两年，3-三年
            /// </summary>
            public string validity { get; set; }
            /// <summary>
            /// 用户类型，1-单位，2-个人
            /// </summary>
            public string userType { get; set; }
            /// <summary>
            /// 用户名称
            /// </summary>
            public string name { get; set; }
            /// <summary>
            /// 证件类型， 1-身份证，2-组织机构代
            /// 码，3-护照，4-组织机构代码+公章，
            /// 5-营业执照（证书ou=中文，多角色时使用
            /// ou内容填充），6-企业代码（专用）。
            /// </summary>
            public string credentialType { get; set; }
            /// <summary>
            /// 证件号码
            /// </summary>
            public string credentialId { get; set; }
            /// <summary>
            /// 联系电话
            /// </summary>
            public string phone { get; set; }
            /// <summary>
            /// 邮箱
            /// </summary>
            public string email { get; set; }
            /// <summary>
            /// 邮政编码
            /// </summary>
            public string postcode { get; set; }

            public string MyPraddressoperty { get; set; }

            /// <summary>
            /// 组织机构注册地
            /// </summary>
            public string registeredAddress { get; set; }
            /// <summary>
            /// 被委托人通信地
            /// </summary>
            public string contactAddress { get; set; }
            /// <summary>
            /// 联系人姓名
            /// </summary>
            public string linkmanName { get; set; }
            /// <summary>
            /// 联系人联系电话
            /// </summary>
            public string contactPhone { get; set; }
            /// <summary>
            /// 被委托人名称
            /// </summary>
            public string transactorName { get; set; }
            /// <summary>
            /// 被委托人手机号
            /// </summary>
            public string transactorPhone { get; set; }
            /// <summary>
            /// 被委托人通信地址
            /// </summary>
            public string transactorAddress { get; set; }
            /// <summary>
            /// 被委托人证件类型
            /// </summary>
            public string transactorCredentialType { get; set; }
            /// <summary>
            /// 被委托人证件号
            /// </summary>
            public string transactorCredentialId { get; set; }
            /// <summary>
            /// This value is sent to the service as the address argument, between postcode and
            /// registeredAddress.
            /// </summary>
            public string address { get; set; }




        }





    }
}
