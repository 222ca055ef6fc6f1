// CertEnroll（Windows 的 COM 组件 CertEnroll.dll，互操作命名空间 CERTENROLLLib）的普通替身。
// 只有 007 LMUKeyUtil.cs 中 P10.CreateRequest 用到的类与成员。真实组件在 CSP（UKey）里生成密钥；
// 这里没有 CSP：CX509PrivateKeyClass.Create() 用 BouncyCastle 在内存中生成 Length 位的 RSA 密钥对，
// CX509EnrollmentClass.CreateRequest 用它签出真实的 PKCS#10 请求（主题取 DN，扩展取所加的增强密钥用法），输出 Base64。
using System;
using System.Collections.Generic;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace CERTENROLLLib
{
    // 枚举只有调用方用到的值
    public enum X509KeySpec { XCN_AT_KEYEXCHANGE = 1 }

    public enum X509PrivateKeyUsageFlags { XCN_NCRYPT_ALLOW_ALL_USAGES = 0xffffff }

    public enum X509CertificateEnrollmentContext { ContextUser = 1 }

    public enum X500NameFlags { XCN_CERT_NAME_STR_NONE = 0 }

    public enum EncodingType { XCN_CRYPT_STRING_BASE64 = 1 }

    public enum CERTENROLL_OBJECTID { XCN_OID_RSA_SHA1RSA = 1 }

    public class CCspInformationClass
    {
        public string Name { get; private set; }
        public void InitializeFromName(string strName) { Name = strName; }
    }

    public class CCspInformationsClass : List<CCspInformationClass>
    {
    }

    public class CObjectIdClass
    {
        public string Value { get; private set; }
        public void InitializeFromName(CERTENROLL_OBJECTID name)
        {
            // 名称到 OID 的对应（只有所用的一个）
            if (name == CERTENROLL_OBJECTID.XCN_OID_RSA_SHA1RSA)
                Value = PkcsObjectIdentifiers.Sha1WithRsaEncryption.Id;
        }
    }

    public class CObjectIdsClass : List<CObjectIdClass>
    {
    }

    public class CX509Extension
    {
        internal DerObjectIdentifier Oid;
        internal Asn1Encodable Value;
    }

    public class CX509Extensions : List<CX509Extension>
    {
    }

    public class CX509ExtensionKeyUsageClass : CX509Extension
    {
    }

    public class CX509ExtensionEnhancedKeyUsageClass : CX509Extension
    {
        public void InitializeEncode(CObjectIdsClass pValue)
        {
            var purposes = new List<DerObjectIdentifier>();
            foreach (var oid in pValue)
                purposes.Add(new DerObjectIdentifier(oid.Value));
            Oid = X509Extensions.ExtendedKeyUsage;
            Value = new ExtendedKeyUsage(purposes);
        }
    }

    public class CX500DistinguishedNameClass
    {
        internal X509Name Name;
        public void Encode(string strName, X500NameFlags flags) { Name = new X509Name(strName); }
    }

    public class CX509PrivateKeyClass
    {
        public string ProviderName { get; set; }
        public int Length { get; set; }
        public X509KeySpec KeySpec { get; set; }
        public X509PrivateKeyUsageFlags KeyUsage { get; set; }
        public bool MachineContext { get; set; }
        public CCspInformationsClass CspInformations { get; set; }
        public string FriendlyName { get; set; }
        public string Pin { get; set; }
        internal AsymmetricCipherKeyPair KeyPair;

        /// <summary>生成 RSA 密钥对（替身在内存中生成，不写入设备）</summary>
        public void Create()
        {
            var gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(new SecureRandom(), Length > 0 ? Length : 1024));
            KeyPair = gen.GenerateKeyPair();
        }
    }

    public class CX509CertificateRequestPkcs10Class
    {
        internal CX509PrivateKeyClass PrivateKey;
        public CX509Extensions X509Extensions { get; } = new CX509Extensions();
        public CX500DistinguishedNameClass Subject { get; set; }

        /// <summary>
        /// Only the key is kept, and context and strTemplateName are ignored. CertEnroll uses a
        /// non-empty template name to apply that certificate template to the request.
        /// </summary>
        public void InitializeFromPrivateKey(X509CertificateEnrollmentContext context, CX509PrivateKeyClass pPrivateKey, string strTemplateName)
        {
            PrivateKey = pPrivateKey;
        }
    }

    public class CX509EnrollmentClass
    {
        private CX509CertificateRequestPkcs10Class request;

        public void InitializeFromRequest(CX509CertificateRequestPkcs10Class pRequest) { request = pRequest; }

        /// <summary>签出 PKCS#10（SHA1withRSA），返回 Base64</summary>
        public string CreateRequest(EncodingType encoding)
        {
            var gen = new X509ExtensionsGenerator();
            foreach (var ext in request.X509Extensions)
                if (ext.Oid != null)
                    gen.AddExtension(ext.Oid, false, ext.Value);
            DerSet attributes = request.X509Extensions.Count == 0 ? new DerSet() :
                new DerSet(new AttributePkcs(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest, new DerSet(gen.Generate())));
            var keys = request.PrivateKey.KeyPair;
            var p10 = new Pkcs10CertificationRequest("SHA1WITHRSA", request.Subject.Name, keys.Public, attributes, keys.Private);
            return Convert.ToBase64String(p10.GetEncoded());
        }
    }
}
