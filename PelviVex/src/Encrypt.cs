/*
 * Decrypts base64 text with DES using a fixed built-in key and returns the UTF-8 plaintext.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace PelviVex
{
    /// <summary>
    /// 印章编码的 DES 解密（CBC，PKCS7，密钥兼作向量，密文 base64，明文 UTF-8）
    /// </summary>
    public class Encrypt
    {
        /// <summary>
        /// The string encodes to exactly eight ASCII bytes, the DES key length, and the same array
        /// is also set as the IV.
        /// </summary>
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("PRINERA8");

        public static string DESDecrypt(string str)
        {
            // Input that is not base64 throws FormatException here.
            byte[] data = Convert.FromBase64String(str);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider { Key = Key, IV = Key })
            {
                // Wrong ciphertext or padding throws CryptographicException instead of returning
                // text.
                byte[] dec = des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length);
                return Encoding.UTF8.GetString(dec);
            }
        }
    }
}
