using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using System;

namespace PelviVex
{
    /// <summary>
    /// 服务端签名请求：临时 SM2 密钥对，签名请求
    /// SM2SignRequest ::= SEQUENCE { tbs SEQUENCE { sealCode UTF8String, password UTF8String, data OCTET STRING,
    ///                                              regionPass UTF8String, publicKey SubjectPublicKeyInfo },
    ///                               signature BIT STRING (SM3withSM2 over DER(tbs)) }
    /// </summary>
    public class PrineraSignHelper
    {
        /// <summary>
        /// 生成临时 SM2 密钥对（sm2p256v1），服务端用其公钥加密返回的签名值
        /// </summary>
        public static AsymmetricCipherKeyPair GenSM2KeyPair()
        {
            X9ECParameters x9 = GMNamedCurves.GetByName("sm2p256v1");
            ECKeyPairGenerator generator = new ECKeyPairGenerator();
            generator.Init(new ECKeyGenerationParameters(new ECDomainParameters(x9.Curve, x9.G, x9.N, x9.H), new SecureRandom()));
            return generator.GenerateKeyPair();
        }

        /// <summary>
        /// 组成签名请求并用临时私钥签名
        /// </summary>
        /// <param name="keyPair">临时密钥对</param>
        /// <param name="sealCode">印章编码（服务端下发的密文）</param>
        /// <param name="password">印章密码的 SM3 十六进制</param>
        /// <param name="data">待签数据（base64）</param>
        /// <param name="regionPass">区域口令</param>
        public static Asn1Encodable SM2SignRequest(AsymmetricCipherKeyPair keyPair, string sealCode, string password, string data, string regionPass)
        {
            DerSequence tbs = new DerSequence(
                new DerUtf8String(sealCode ?? string.Empty),
                new DerUtf8String(password ?? string.Empty),
                new DerOctetString(Convert.FromBase64String(data)),
                new DerUtf8String(regionPass ?? string.Empty),
                SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(keyPair.Public));

            ISigner signer = SignerUtilities.GetSigner(GMObjectIdentifiers.sm2sign_with_sm3);
            signer.Init(true, keyPair.Private);
            byte[] tbsBytes = tbs.GetEncoded(Asn1Encodable.Der);
            signer.BlockUpdate(tbsBytes, 0, tbsBytes.Length);
            return new DerSequence(tbs, new DerBitString(signer.GenerateSignature()));
        }
    }

    /// <summary>
    /// 服务端签名返回的数据：ResData ::= SEQUENCE { encSignature OCTET STRING }，签名值用请求中的临时公钥 SM2 加密
    /// </summary>
    public class ResData
    {
        private readonly byte[] _encSignature;

        private ResData(byte[] encSignature)
        {
            _encSignature = encSignature;
        }

        public static ResData GetInstance(byte[] data)
        {
            Asn1Sequence seq = Asn1Sequence.GetInstance(data);
            return new ResData(Asn1OctetString.GetInstance(seq[0]).GetOctets());
        }

        /// <summary>
        /// 用临时私钥解出签名值
        /// </summary>
        public byte[] GetData(ECPrivateKeyParameters privateKey)
        {
            SM2Engine engine = new SM2Engine();
            engine.Init(false, privateKey);
            return engine.ProcessBlock(_encSignature, 0, _encSignature.Length);
        }
    }

    /// <summary>
    /// 服务端返回：iserror 为 "false" 时 data 为 base64 的 ResData
    /// </summary>
    public class SealPrineraReturn
    {
        public string iserror { get; set; }

        public string msg { get; set; }

        public string data { get; set; }
    }
}
