// 代替厂商的 SignatureAnnotation：印章批注摘要的签名。
// 持有私钥时在本地以 BouncyCastle 签名；只给单位名称与信用代码时由服务器以单位私钥签名（ESignetHelper.ServerSign）。
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using SelvaRa.API;
using SelvaRa.Models.API.ESignet;
using System;

namespace SelvaRa.Common
{
    public class SignatureAnnotation
    {
        private readonly AsymmetricKeyParameter _priKey;
        private readonly string _corpName;
        private readonly string _creditCode;

        public SignatureAnnotation(string corpName, string creditCode)
        {
            _corpName = corpName;
            _creditCode = creditCode;
        }

        public SignatureAnnotation(AsymmetricKeyParameter priKey)
        {
            _priKey = priKey;
        }

        /// <summary>
        /// 以 algorithm（如 SM3withSM2、SHA256withRSA）对 data 签名
        /// </summary>
        public byte[] Sign(byte[] data, string algorithm)
        {
            if (_priKey != null)
            {
                ISigner signer = SignerUtilities.GetSigner(algorithm);
                signer.Init(true, _priKey);
                signer.BlockUpdate(data, 0, data.Length);
                return signer.GenerateSignature();
            }
            if (_corpName == null && _creditCode == null)
            {
                throw new InvalidOperationException("没有签名私钥");
            }
            APIReturnMod<string> ret = new ESignetHelper().ServerSign(_corpName, _creditCode, algorithm, data);
            if (ret.Code != ErrorCode.Success)
            {
                throw new InvalidOperationException("服务器签名失败：" + ret.Msg);
            }
            return Convert.FromBase64String(ret.Data);
        }
    }
}
