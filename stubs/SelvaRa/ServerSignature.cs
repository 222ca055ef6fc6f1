// 代替厂商的 ServerSignature：PDF 签名（IExternalSignature）由服务器以单位私钥完成（ESignetHelper.ServerSign）。
using iTextSharp.text.pdf.security;
using SelvaRa.API;
using SelvaRa.Models.API.ESignet;
using System;

namespace SelvaRa.Common
{
    public class ServerSignature : IExternalSignature
    {
        private readonly string _encryptionAlgorithm;
        private readonly string _hashAlgorithm;
        private readonly string _corpName;
        private readonly string _creditCode;

        /// <param name="encryptionAlgorithm">SM2 / RSA</param>
        /// <param name="hashAlgorithm">SM3 / SHA256</param>
        public ServerSignature(string encryptionAlgorithm, string hashAlgorithm, string corpName, string creditCode)
        {
            _encryptionAlgorithm = encryptionAlgorithm;
            _hashAlgorithm = hashAlgorithm;
            _corpName = corpName;
            _creditCode = creditCode;
        }

        public string GetHashAlgorithm()
        {
            return _hashAlgorithm;
        }

        public string GetEncryptionAlgorithm()
        {
            return _encryptionAlgorithm;
        }

        public byte[] Sign(byte[] message)
        {
            APIReturnMod<string> ret = new ESignetHelper().ServerSign(_corpName, _creditCode, _hashAlgorithm + "with" + _encryptionAlgorithm, message);
            if (ret.Code != ErrorCode.Success)
            {
                throw new InvalidOperationException("服务器签名失败：" + ret.Msg);
            }
            return Convert.FromBase64String(ret.Data);
        }
    }
}
