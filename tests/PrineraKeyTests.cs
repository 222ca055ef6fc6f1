// Prinera 软件 Key（USB Key 替身，stubs/Prinera）上作业所依赖的规则：PIN 错误时 Key 不签名，PIN 正确时签名可用 Key 证书验证；
// Key 中没有授权，各驱动的 CheckLicense 都不给授权（002/009 HTUKeyBusiness 的授权检查因此拒绝）。
// Key 目录：环境变量 PRINERA_SOFTKEY_DIR 或设置 SoftKeyDir，都没有时为 %APPDATA%\PRINERA\SoftKey（首次使用时制作，PIN 000000）。
using System.Text;
using iTextSharp.Prinera.Key;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Security;
using Xunit;

namespace Security.Tests
{
    public class PrineraKeyTests
    {
        [Fact]
        public void KeySignsOnlyWithRightPin()
        {
            byte[] data = Encoding.UTF8.GetBytes("待签数据");

            SignedDataResp refused = GMKeyBuiness.SignECCData("111111", data);
            Assert.NotEqual(0, refused.Code);
            Assert.Null(refused.SignedData);

            SignedDataResp signed = WTKeyBuiness.SignECCData("000000", data);
            Assert.Equal(0, signed.Code);
            var verifier = SignerUtilities.GetSigner(GMObjectIdentifiers.sm2sign_with_sm3);
            verifier.Init(false, ZTXAKeyBuiness.GetUKeyCertificate("000000").Certificate.GetPublicKey());
            verifier.BlockUpdate(data, 0, data.Length);
            Assert.True(verifier.VerifySignature(signed.SignedData));
        }

        [Fact]
        public void KeyGivesNoLicence()
        {
            foreach (CheckLicenseResp resp in new[] { HTKeyBuiness.CheckLicense(), ESKeyBuiness.CheckLicense(), GMKeyBuiness.CheckLicense(), WTKeyBuiness.CheckLicense() })
            {
                Assert.NotEqual(0, resp.Code);
                Assert.Null(resp.License);
            }
        }
    }
}
