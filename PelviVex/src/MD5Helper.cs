/*
 * Produces lowercase hex MD5 digests of UTF-8 text, optionally with a salt appended in braces. It
 * also builds random strings from selectable character sets using a cryptographic random source,
 * and GetSalt uses that generator for a six-character salt.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace PelviVex
{
    public class MD5Helper
    {
        /// <summary>
        /// 对字符串进行MD5加密
        /// </summary>
        /// <param name="rawPass"></param>
        /// <returns></returns>
        public static string MD5Encoding(string rawPass)
        {
            // Returns 32 lowercase hex characters, two per byte of the 16-byte digest.
            MD5 md5 = MD5.Create();
            byte[] bytes = Encoding.UTF8.GetBytes(rawPass);
            byte[] hash = md5.ComputeHash(bytes);
            StringBuilder builder = new StringBuilder();
            foreach (byte b in hash)
            {
                builder.Append(b.ToString("x2")); //二位16进制数
            }
            return builder.ToString();
        }
        /// <summary>
        /// 对字符串进行MD5加密
        /// </summary>
        /// <param name="rawPass"></param>
        /// <param name="salt">加盐</param>
        /// <returns></returns>
        public static string MD5Encoding(string rawPass, string salt)
        {
            if (salt == null)
                return MD5Encoding(rawPass);

            // The salt is appended inside braces before hashing: rawPass "abc" with salt "x1"
            // hashes "abc{x1}". A null salt hashes rawPass alone, unlike an empty salt, which
            // hashes "abc{}".
            return MD5Encoding(rawPass + "{" + salt.ToString() + "}");
        }

        /// <summary>
        /// 生成一个盐
        /// </summary>
        /// <returns></returns>
        public static string GetSalt()
        {
            try
            {
                // Six characters drawn from lowercase, uppercase and punctuation; digits are
                // excluded because useNum is false.
                return GetRandomString(6, false, true, true, true, "");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 生成随机字符串
        /// </summary>
        /// <param name="length">目标字符串的长度</param>
        /// <param name="useNum">是否包含数字，1=包含，0=不包含</param>
        /// <param name="useLow">是否包含小写字母，1=包含，0=不包含</param>
        /// <param name="useUpp">是否包含大写字母，1=包含，0=不包含</param>
        /// <param name="useSpe">是否包含特殊字符，1=包含，0=不包含</param>
        /// <param name="custom">要包含的自定义字符，直接输入要包含的字符列表</param>
        /// <returns>指定长度的随机字符串</returns>
        public static string GetRandomString(int length, bool useNum, bool useLow, bool useUpp, bool useSpe, string custom)
        {
            byte[] b = new byte[4];
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            // The alphabet is custom followed by digits, lowercase, uppercase and the 32 ASCII
            // punctuation marks, each set added only if requested; at least one character must end
            // up in it. With length 0 the loop never runs and s stays null rather than empty.
            string s = null, str = custom;
            if (useNum == true) { str += "0123456789"; }
            if (useLow == true) { str += "abcdefghijklmnopqrstuvwxyz"; }
            if (useUpp == true) { str += "ABCDEFGHIJKLMNOPQRSTUVWXYZ"; }
            if (useSpe == true) { str += "!\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~"; }
            for (int i = 0; i < length; i++)
            {
                rng.GetBytes(b);
                // Each position reads four random bytes as an unsigned integer and takes it modulo
                // the alphabet length. With lowercase, uppercase and punctuation the alphabet has
                // 84 characters, so a value of 1000 gives index 76, the character ']'.
                s += str.Substring((int)(BitConverter.ToUInt32(b, 0) % (uint)str.Length), 1);
            }
            return s;
        }
    }
}
