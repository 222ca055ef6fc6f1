/*
 * Provides MD5 hashing of strings, with an optional salt, and generation of random strings from
 * selectable character pools. The salted hash reuses the unsalted one after wrapping the salt in
 * braces. GetSalt builds a 6-character salt through GetRandomString, which draws each character
 * with RNGCryptoServiceProvider.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace PdfiumViewer
{
    public class MD5Helper
    {
        /// <summary>
        /// Hashes the UTF-8 bytes of rawPass and returns the 16-byte digest as 32 lowercase hex
        /// characters.
        /// </summary>
        public static string MD5Encoding(string rawPass)
        {
            var md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = Encoding.UTF8.GetBytes(rawPass);
            byte[] hash = md5.ComputeHash(inputBytes);
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                // The "x2" format writes each byte as two lowercase hex digits with a leading
                // zero, so 0x0A becomes "0a" and the output length stays fixed.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
        /// <summary>
        /// A null salt gives the same hash as the one-argument overload. Otherwise the input
        /// becomes rawPass{salt}, so ("abc", "xyz") hashes "abc{xyz}". An empty salt still adds
        /// "{}" and so gives a different hash from a null salt.
        /// </summary>
        public static string MD5Encoding(string rawPass, string salt)
        {
            if (salt == null)
            {
                return MD5Encoding(rawPass);
            }
            else
            {
                return MD5Encoding(rawPass + "{" + salt.ToString() + "}");
            }
        }
        /// <summary>
        /// 获取盐值
        /// </summary>
        /// <returns>a~z、A~Z和特殊字符随机组成的字符串</returns>
        public static string GetSalt()
        {
            try
            {
                // The pool is lowercase letters, uppercase letters and the 32 ASCII punctuation
                // characters, 84 in all, with no digits.
                return GetRandomString(6, false, true, true, true, "");
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 参考网络代码
        /// </summary>
        /// <param name="length"></param>
        /// <param name="useNum"></param>
        /// <param name="useLow"></param>
        /// <param name="useUpp"></param>
        /// <param name="useSpe"></param>
        /// <param name="custom"></param>
        /// <returns></returns>
        public static string GetRandomString(int length, bool useNum, bool useLow, bool useUpp, bool useSpe, string custom)
        {
            // This buffer is reused for each character, and each draw fills all 4 bytes.
            byte[] b = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                // custom goes at the front of the pool. Characters repeated across custom and the
                // built-in sets are picked more often.
                string s = null, str = custom;
                if (useNum == true) { str += "0123456789"; }
                if (useLow == true) { str += "abcdefghijklmnopqrstuvwxyz"; }
                if (useUpp == true) { str += "ABCDEFGHIJKLMNOPQRSTUVWXYZ"; }
                if (useSpe == true) { str += "!\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~"; }
                for (int i = 0; i < length; i++)
                {
                    rng.GetBytes(b);
                    // Four random bytes become a uint, and the remainder modulo the pool size
                    // picks one character. For example, with the 84-character salt pool, a value
                    // of 100 gives index 16. An empty pool makes the modulo divide by zero and
                    // throw DivideByZeroException.
                    s += str.Substring((int)(BitConverter.ToUInt32(b, 0) % (uint)str.Length), 1);
                }
                // s starts as null, so a length of 0 or less returns null rather than an empty
                // string.
                return s;
            }
        }
    }
}
