// 代替厂商的 SelvaRa.Common.Helper.DESEncryptHelper：DES（CBC，PKCS7）解密 Base64 密文。
// 密钥取配置 DESKey（8 个字符，IV 同密钥）；没有密钥或解不开时返回 "0"（HTUKeyBusiness 以此判断失败）。
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SelvaRa.Common.Helper
{
    public class DESEncryptHelper
    {
        public static string DESDecrypt(string decryptString)
        {
            try
            {
                string key = ConfigurationManager.AppSettings["DESKey"];
                if (string.IsNullOrEmpty(key) || key.Length < 8 || string.IsNullOrEmpty(decryptString))
                {
                    return "0";
                }
                byte[] keyBytes = Encoding.UTF8.GetBytes(key.Substring(0, 8));
                byte[] input = Convert.FromBase64String(decryptString);
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(keyBytes, keyBytes), CryptoStreamMode.Write))
                    {
                        cs.Write(input, 0, input.Length);
                    }
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch
            {
                return "0";
            }
        }
    }
}
