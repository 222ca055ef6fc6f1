/*
 * Provides RSA signing, verification, key generation and block encryption by mixing the .NET
 * crypto provider with BouncyCastle. Signing and verifying take key text, convert it through
 * RSAKeyConvert into the XML form RSACryptoServiceProvider loads, and use SHA-256. GetKey produces
 * a Base64 SubjectPublicKeyInfo and a Base64 PrivateKeyInfo, which are the forms
 * GetPublicKeyParameter and GetPrivateKeyParameter parse for the PKCS#1-padded encrypt and decrypt
 * methods. EncryptByPrivateKey instead reads its key from a PKCS#12 file through GetPrivateKey and
 * chunks its input, while the other three handle a single block.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.X509;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JalnoTra.Common.Helper
{
    /// <summary>
    /// Signing, key generation and file-based encryption are static, but the three methods that
    /// take key strings for encryption or decryption are instance methods, so callers need an
    /// RSAUtil object for them.
    /// </summary>
    public class RSAUtil
    {
        private static System.Text.Encoding Encoding_UTF8 = System.Text.Encoding.UTF8;

        /// <summary>
        /// 测试私钥
        /// </summary>
        public readonly static string PrivateKey = "";

        /// <summary>
        /// 测试公钥
        /// </summary>
        public readonly static string PublicKey = "";

        /// <summary>
        /// 使用 SHA-256 算法验证签名
        /// </summary>
        /// <param name="Content">签名原串</param>
        /// <param name="Sign">签名结果</param>
        /// <param name="PublicKey">平台分配给开发者的公钥</param>
        /// <returns>验签结果</returns>
        public static bool VerifySign(string Content, string Sign, string PublicKey)
        {
            // The key text is converted to the XML that FromXmlString requires, and the signature
            // must be Base64. VerifyData hashes the UTF-8 bytes of Content with SHA-256 before
            // checking and returns false on a mismatch rather than throwing.
            var rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(RSAKeyConvert.RSAPublicKeyJava2DotNet(PublicKey));
            using (SHA256CryptoServiceProvider SHA256 = new SHA256CryptoServiceProvider())
            {
                return rsa.VerifyData(Encoding.UTF8.GetBytes(Content), SHA256, Base64.Decode(Sign));
            }
        }
        /// <summary>
        /// 使用SHA-256加签
        /// </summary>
        /// <param name="contentForSign">签名原串</param>
        /// <param name="privateKey">私钥</param>
        /// <returns></returns>
        public static string SHA256WithRSA(string contentForSign, string privateKey)
        {
            // The private key text is turned into XML for the crypto provider. The result is the
            // Base64 of a PKCS#1 v1.5 SHA-256 signature over the UTF-8 bytes, which VerifySign
            // checks with the matching public key.
            string privateKeyFormat = RSAKeyConvert.RSAPrivateKeyJava2DotNet(privateKey);

            RSACryptoServiceProvider rsaCsp = new RSACryptoServiceProvider();
            rsaCsp.FromXmlString(privateKeyFormat);

            RSACryptoServiceProvider newRsa = new RSACryptoServiceProvider();
            RSAParameters oldParams = rsaCsp.ExportParameters(true);
            newRsa.ImportParameters(oldParams);

            using (SHA256CryptoServiceProvider SHA256 = new SHA256CryptoServiceProvider())
            {
                try
                {
                    // Signing uses rsaCsp, the provider loaded directly from the converted key.
                    byte[] signData = rsaCsp.SignData(Encoding.UTF8.GetBytes(contentForSign), SHA256);
                    return Convert.ToBase64String(signData, 0, signData.Length);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// 获取密钥
        /// </summary>
        /// <param name="FilePath"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        private static string GetPrivateKey(string FilePath, string Password)
        {
            // Opens the PKCS#12 file and unlocks it with Password. The loop keeps the last alias
            // that holds a key entry, so a store with several keys yields the last one enumerated.
            FileStream privateKeyFile = File.OpenRead(FilePath);
            char[] PASSWORD = Password.ToCharArray();

            Pkcs12Store store = new Pkcs12StoreBuilder().Build();

            store.Load(privateKeyFile, PASSWORD);
            string alias = null;

            foreach (string al in store.Aliases)
            {
                if (store.IsKeyEntry(al))
                    alias = al;
            }

            if (alias == null)
            {
                Console.WriteLine("alias 为空");
            }
            else
            {
                Console.WriteLine(alias);
            }
            AsymmetricKeyEntry asymmetricKeyEntry = store.GetKey(alias);


            var privateKey = asymmetricKeyEntry.Key;
            // The key is re-encoded as a PrivateKeyInfo structure and returned as Base64, the same
            // form GetPrivateKeyParameter parses.
            PrivateKeyInfo pri = PrivateKeyInfoFactory.CreatePrivateKeyInfo(privateKey);
            Asn1Object temp = pri.ToAsn1Object();
            byte[] privateKeyPkcs1 = temp.GetEncoded("UTF-8");
            var priPkcs1 = Convert.ToBase64String(privateKeyPkcs1);
            return priPkcs1;
        }


        /// <summary>
        /// 生成2048位RSA异钥
        /// </summary>
        /// <returns></returns>
        public static RSAKEY GetKey()
        {
            // Generates a 2048-bit modulus with public exponent 65537, testing primes to certainty 25.
            RsaKeyPairGenerator RSA_KeyPiar = new RsaKeyPairGenerator();
            //公钥指数E 和 模N。创建使用哪个强度随机数生成器。

            var RSA_KeyGen = new RsaKeyGenerationParameters(BigInteger.ValueOf(0x10001), new SecureRandom(), 2048, 25);
            RSA_KeyPiar.Init(RSA_KeyGen);
            //根据以上参数，生成私钥和公钥

            var rsaKeyPair = RSA_KeyPiar.GenerateKeyPair();

            //提取公钥和密钥，以便能分开保存

            AsymmetricKeyParameter publicKey = rsaKeyPair.Public;
            AsymmetricKeyParameter privateKey = rsaKeyPair.Private;

            //转换公钥和私钥的编码格式

            SubjectPublicKeyInfo publicKeyInfo = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(publicKey);
            // The public key is wrapped as SubjectPublicKeyInfo and the private key as
            // PrivateKeyInfo. Both are Base64-encoded below, so they round-trip through
            // GetPublicKeyParameter and GetPrivateKeyParameter.
            PrivateKeyInfo pri = PrivateKeyInfoFactory.CreatePrivateKeyInfo(privateKey);

            Asn1Object temp = publicKeyInfo.ToAsn1Object();
            byte[] publicKeyPkcs8 = temp.GetEncoded("UTF-8");

            Asn1Object temp2 = pri.ToAsn1Object();
            byte[] privateKeyPkcs1 = temp2.GetEncoded("UTF-8");

            var pubPkcs8 = Convert.ToBase64String(publicKeyPkcs8);
            var priPkcs1 = Convert.ToBase64String(privateKeyPkcs1);

            RSAKEY retKey = new RSAKEY
            {
                PublicKey = pubPkcs8,
                PrivateKey = priPkcs1
            };
            return retKey;
        }
        private static AsymmetricKeyParameter GetPublicKeyParameter(string keyBase64)
        {
            // Removes carriage returns, line feeds and spaces so that key text wrapped over
            // several lines still decodes as Base64. The bytes must be a DER SubjectPublicKeyInfo
            // for PublicKeyFactory to accept them.
            keyBase64 = keyBase64.Replace("\r", "").Replace("\n", "").Replace(" ", "");
            byte[] publicInfoByte = Convert.FromBase64String(keyBase64);
            Asn1Object pubKeyObj = Asn1Object.FromByteArray(publicInfoByte);//这里也可以从流中读取，从本地导入   
            AsymmetricKeyParameter pubKey = PublicKeyFactory.CreateKey(publicInfoByte);
            return pubKey;
        }
        private static AsymmetricKeyParameter GetPrivateKeyParameter(string keyBase64)
        {
            // Same whitespace stripping; the bytes must be a PrivateKeyInfo structure for
            // PrivateKeyFactory, as produced by GetKey and GetPrivateKey.
            keyBase64 = keyBase64.Replace("\r", "").Replace("\n", "").Replace(" ", "");
            byte[] serializedPrivateBytes = Convert.FromBase64String(keyBase64);
            AsymmetricKeyParameter privateKey = PrivateKeyFactory.CreateKey(serializedPrivateBytes);
            return privateKey;
        }

        /// <summary>
        /// 使用密钥加密
        /// </summary>
        /// <param name="FilePath">P12密钥路径</param>
        /// <param name="Password">密钥密码</param>
        /// <param name="data">明文</param>
        /// <returns></returns>
        public static string EncryptByPrivateKey(string FilePath, string Password, string data)
        {
            // Pkcs1Encoding over RsaEngine applies PKCS#1 v1.5 padding. Initialised for encryption
            // with a private key, it produces blocks that the public key opens, as
            // DecryptByPublicKey does.
            IAsymmetricBlockCipher cipher = new Pkcs1Encoding(new RsaEngine());
            var key = GetPrivateKey(FilePath, Password);

            //根据是否公钥加密属性初始化rsa秘钥
            try
            {
                cipher.Init(true, GetPrivateKeyParameter(key));

                // 明文数据
                var getByte = Encoding_UTF8.GetBytes(data);

                List<byte> ram_Bytes = new List<byte>();
                using (var si = new System.IO.MemoryStream(getByte))
                {
                    // Input is cut into 117-byte pieces, the PKCS#1 v1.5 limit for a 128-byte
                    // modulus (128 minus 11 bytes of padding), and each piece is encrypted on its
                    // own. Example: 300 bytes give pieces of 117, 117 and 66 bytes, each producing
                    // one modulus-sized cipher block, and the blocks are concatenated.
                    for (int i = 0; i < getByte.Length; i += 117)
                    {
                        int x = i;
                        int y = i + 117;
                        if (x < 0)
                        {
                            x = 0;
                        }
                        if (y > getByte.Length)
                        {
                            y = getByte.Length;
                        }
                        int si_length = y - x;
                        var si_value = new byte[si_length];
                        // The MemoryStream hands out the pieces in order, so each Read continues
                        // where the previous one ended.
                        si.Read(si_value, 0, si_length);
                        var ss = cipher.ProcessBlock(si_value, 0, si_value.Length);
                        ram_Bytes.AddRange(ss);
                    }
                    si.Close();
                }
                // Output is lowercase hex of the concatenated blocks, whereas EncryptByPublicKey
                // returns Base64.
                string hex = Hex.ToHexString(ram_Bytes.ToArray());
                return hex;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 使用密钥解密
        /// </summary>
        /// <param name="data"></param>
        /// <param name="privateKey"></param>
        /// <returns></returns>
        public string DecryptByPrivateKey(string data, string privateKey)
        {
            // Whitespace is stripped so wrapped Base64 still decodes. The whole input goes through
            // one ProcessBlock call, so it must be a single cipher block, and bad padding or a
            // wrong key makes ProcessBlock throw.
            data = data.Replace("\r", "").Replace("\n", "").Replace(" ", "");
            IAsymmetricBlockCipher cipher = new Pkcs1Encoding(new RsaEngine());

            try
            {
                cipher.Init(false, GetPrivateKeyParameter(privateKey));
                byte[] dataBytes = Convert.FromBase64String(data);
                byte[] plaintextbyte = cipher.ProcessBlock(dataBytes, 0, dataBytes.Length);

                return Encoding_UTF8.GetString(plaintextbyte);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 使用密钥加密
        /// </summary>
        /// <param name="data"></param>
        /// <param name="publicKey"></param>
        /// <returns></returns>
        public string EncryptByPublicKey(string data, string publicKey)
        {
            // The data is encrypted as one block, so its UTF-8 bytes must fit within the PKCS#1
            // v1.5 limit (modulus length minus 11); longer input makes ProcessBlock throw. The
            // Base64 result is the form DecryptByPrivateKey accepts.
            IAsymmetricBlockCipher cipher = new Pkcs1Encoding(new RsaEngine());

            //根据是否公钥加密属性初始化rsa秘钥
            try
            {
                cipher.Init(true, GetPublicKeyParameter(publicKey));

                //// 明文数据
                byte[] dataBytes = Encoding_UTF8.GetBytes(data);
                byte[] plaintextbyte = cipher.ProcessBlock(dataBytes, 0, dataBytes.Length);
                return Convert.ToBase64String(plaintextbyte);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 使用密钥解密
        /// </summary>
        /// <param name="data"></param>
        /// <param name="publicKey"></param>
        /// <returns></returns>
        public string DecryptByPublicKey(string data, string publicKey)
        {
            // Input must be the Base64 of one cipher block made with the private key, and
            // whitespace is stripped before decoding.
            data = data.Replace("\r", "").Replace("\n", "").Replace(" ", "");
            IAsymmetricBlockCipher cipher = new Pkcs1Encoding(new RsaEngine());

            try
            {
                cipher.Init(false, GetPublicKeyParameter(publicKey));

                byte[] dataBytes = Convert.FromBase64String(data);
                byte[] plaintextbyte = cipher.ProcessBlock(dataBytes, 0, dataBytes.Length);

                return Encoding_UTF8.GetString(plaintextbyte);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 密钥实体
        /// </summary>
        public struct RSAKEY
        {
            public string PublicKey { get; set; }
            public string PrivateKey { get; set; }
        }
    }
}
