using Org.BouncyCastle.X509;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
namespace JalnoTra.Common.CA
{
    /// <summary>
    /// 操作员证书
    /// </summary>
    public class OperatorCert
    {
        /// <summary>
        /// 操作员证书编号
        /// </summary>
        public string OperatorSn { get; set; }
        /// <summary>
        /// 操作员pfx文件路径
        /// </summary>
        public string CertPath { get; set; }
        /// <summary>
        /// pfx密码
        /// </summary>
        public string CertPassword { get; set; }

        /// <summary>
        /// 操作员pfx的证书链和私钥
        /// </summary>
        public Pkcs12Store AdminKs { get; set; }
    }
}
