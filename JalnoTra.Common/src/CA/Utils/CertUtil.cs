/*
 * Holds static BouncyCastle helpers: GetRsaKeyPair generates a fresh RSA key pair, and Getcerts
 * normalises a Base64 certificate input into Base64 of a single certificate's encoding.
 */
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Security;
using System.Security.Cryptography;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.X509;

namespace JalnoTra.Common.CA.Utils
{
    public class CertUtil
    {
        /// <summary>
        /// 生成指定强度的RSA秘钥对
        /// </summary>
        /// <param name="keyPairLength">秘钥对强度，2048，1024</param>
        /// <returns></returns>
        public static AsymmetricCipherKeyPair GetRsaKeyPair(int keyPairLength)
        {
            RsaKeyPairGenerator kpGen = new RsaKeyPairGenerator();
            // The length is the modulus size in bits, such as 2048, and each call seeds its own
            // new SecureRandom.
            kpGen.Init(new KeyGenerationParameters(new SecureRandom(), keyPairLength));
            AsymmetricCipherKeyPair kp = kpGen.GenerateKeyPair();
            return kp;
        }


        public static byte[] DecKey(string encryptedPrivateKey, string encryptedSessionKey, AsymmetricKeyParameter priv)
        {
            byte[] ds = Base64.Decode(encryptedPrivateKey);
            byte[] dssk = Base64.Decode(encryptedSessionKey);


            return null;
        }

        /// <summary>
        /// 获取证书
        /// </summary>
        /// <param name="certchain"></param>
        /// <returns></returns>
        public static string Getcerts(string certchain)
        {
            byte[] srcbts = Base64.Decode(certchain);
            X509CertificateParser cp = new X509CertificateParser();
            // ReadCertificate yields only one certificate, so a multi-certificate input is reduced
            // to that single certificate.
            X509Certificate cp2 = cp.ReadCertificate(srcbts);

            // The output is the parsed certificate re-encoded, which need not match the input
            // bytes.
            return Base64.ToBase64String(cp2.GetEncoded());



        }
    }
}
