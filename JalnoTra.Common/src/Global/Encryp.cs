/*
 * Computes MD5 digests as lowercase hex and DES-encrypts strings to uppercase hex. DESEncrypt and
 * DESDecrypt derive the same 8-byte key through DESKey, so both ends must share the DESKey
 * setting.
 */
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace JalnoTra.Common.Global
{
    /// <summary>
    /// 加密帮助类：MD5 摘要，DES 加解密（密钥取 AppSettings["DESKey"]，8 位）
    /// </summary>
    public class Encryp
    {
        private static string DESKey
        {
            // The setting is padded or cut to exactly 8 characters: "abc" becomes "abc00000" and
            // "0123456789" becomes "01234567".
            get { return (ConfigurationManager.AppSettings["DESKey"] ?? "JalnoTra").PadRight(8, '0').Substring(0, 8); }
        }

        /// <summary>
        /// MD5 摘要，UTF-8 编码，32 位小写十六进制
        /// </summary>
        public static string MD5(string str)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// DES 加密（CBC，密钥兼作向量），结果为大写十六进制
        /// </summary>
        public static string DESEncrypt(string str)
        {
            if (string.IsNullOrEmpty(str))
                return "";
            // ASCII turns each of the 8 key characters into one byte, matching the 8-byte key that
            // DES requires.
            byte[] key = Encoding.ASCII.GetBytes(DESKey);
            using (var des = new DESCryptoServiceProvider { Key = key, IV = key })
            {
                byte[] data = Encoding.UTF8.GetBytes(str);
                // The provider's default padding always adds a block, so 5 input bytes become 8
                // bytes, or 16 hex characters.
                byte[] enc = des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in enc)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// DES 解密，DESEncrypt 的逆运算；空串返回空串，密文不对时抛出异常
        /// </summary>
        public static string DESDecrypt(string str)
        {
            if (string.IsNullOrEmpty(str))
                return "";
            byte[] key = Encoding.ASCII.GetBytes(DESKey);
            // Each pair of hex characters becomes one byte. A trailing odd character is dropped,
            // and a non-hex pair makes Convert.ToByte throw FormatException.
            byte[] data = new byte[str.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(str.Substring(i * 2, 2), 16);
            using (var des = new DESCryptoServiceProvider { Key = key, IV = key })
            {
                // A different key or altered ciphertext usually fails the padding check here and
                // throws CryptographicException.
                byte[] dec = des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length);
                return Encoding.UTF8.GetString(dec);
            }
        }
    }
}
