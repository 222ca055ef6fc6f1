/*
 * Converts Base64 DER RSA keys (X.509 public keys and PKCS#8 private keys) into .NET RSAKeyValue
 * XML. BouncyCastle parses the key, and B64 writes every number as unsigned big-endian Base64,
 * left-padded to a fixed width where one is given.
 */
using System;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace JalnoTra.Common.Helper
{
    /// <summary>
    /// RSA 密钥格式转换：Java 的 Base64 密钥（公钥 X.509 SubjectPublicKeyInfo，私钥 PKCS#8）转 .NET 的 XML 格式
    /// </summary>
    public class RSAKeyConvert
    {
        /// <summary>
        /// Java 公钥转 .NET XML
        /// </summary>
        public static string RSAPublicKeyJava2DotNet(string publicKey)
        {
            // The cast throws InvalidCastException when the Base64 holds a non-RSA key.
            RsaKeyParameters key = (RsaKeyParameters)PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey));
            return string.Format("<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent></RSAKeyValue>",
                B64(key.Modulus), B64(key.Exponent));
        }

        /// <summary>
        /// Java 私钥转 .NET XML
        /// </summary>
        public static string RSAPrivateKeyJava2DotNet(string privateKey)
        {
            RsaPrivateCrtKeyParameters key = (RsaPrivateCrtKeyParameters)PrivateKeyFactory.CreateKey(Convert.FromBase64String(privateKey));
            // .NET 要求 D 与模数等长，P、Q、DP、DQ、InverseQ 为其一半，不足时前补零
            int len = key.Modulus.ToByteArrayUnsigned().Length, half = (len + 1) / 2;
            // For a 2048-bit key, len is 256 and half is 128, so a 127-byte P gains one leading
            // zero byte. For an odd len such as 129, half rounds up to 65.
            return string.Format("<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent><P>{2}</P><Q>{3}</Q><DP>{4}</DP><DQ>{5}</DQ><InverseQ>{6}</InverseQ><D>{7}</D></RSAKeyValue>",
                B64(key.Modulus), B64(key.PublicExponent), B64(key.P, half), B64(key.Q, half), B64(key.DP, half), B64(key.DQ, half), B64(key.QInv, half), B64(key.Exponent, len));
        }

        private static string B64(Org.BouncyCastle.Math.BigInteger n, int size = 0)
        {
            // ToByteArrayUnsigned drops the sign byte. When size is 0, as for Modulus and the
            // exponents, no padding is applied.
            byte[] b = n.ToByteArrayUnsigned();
            if (b.Length < size)
            {
                byte[] padded = new byte[size];
                // The bytes are right-aligned so the new zeros lead, which leaves the numeric
                // value unchanged.
                Buffer.BlockCopy(b, 0, padded, size - b.Length, b.Length);
                b = padded;
            }
            return Convert.ToBase64String(b);
        }
    }
}
