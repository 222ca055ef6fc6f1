// 代替 iText 5 的 iTextSharp.text.pdf.security.PrivateKeySignature（LGPLv2 没有）：用 BouncyCastle 私钥签名。
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace iTextSharp.text.pdf.security
{
    public class PrivateKeySignature : IExternalSignature
    {
        private readonly ICipherParameters _key;
        private readonly string _hashAlgorithm;
        private readonly string _encryptionAlgorithm;

        public PrivateKeySignature(ICipherParameters pk, string hashAlgorithm)
        {
            _key = pk;
            string oid = DigestAlgorithms.GetAllowedDigests(hashAlgorithm);
            _hashAlgorithm = oid != null ? DigestAlgorithms.GetDigest(oid) : hashAlgorithm;
            // Keys on the SM2P256V1 curve report SM2 and any other key ECDSA, whereas iText 5
            // reports ECDSA for every EC key and rejects other key types.
            if (pk is RsaKeyParameters)
                _encryptionAlgorithm = "RSA";
            else if (pk is DsaKeyParameters)
                _encryptionAlgorithm = "DSA";
            else if (pk is ECKeyParameters ec && ec.Parameters.Curve.Equals(Org.BouncyCastle.Asn1.GM.GMNamedCurves.GetByName("SM2P256V1").Curve))
                _encryptionAlgorithm = "SM2";
            else
                _encryptionAlgorithm = "ECDSA";
        }

        public string GetHashAlgorithm() => _hashAlgorithm;

        public string GetEncryptionAlgorithm() => _encryptionAlgorithm;

        public byte[] Sign(byte[] message)
        {
            ISigner signer = SignerUtilities.GetSigner(_hashAlgorithm + "with" + _encryptionAlgorithm);
            signer.Init(true, _key);
            signer.BlockUpdate(message, 0, message.Length);
            return signer.GenerateSignature();
        }
    }
}
