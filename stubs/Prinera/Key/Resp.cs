// 代替厂商 iTextSharp.Prinera.Key 的驱动返回类型：Code 0 为成功，否则 Msg 为原因
using Org.BouncyCastle.X509;

namespace iTextSharp.Prinera.Key
{
    public class Resp
    {
        public int Code { get; set; }
        public string Msg { get; set; }
    }

    public class SetUKeyLabelResp : Resp { }

    public class CheckLicenseResp : Resp
    {
        /// <summary>
        /// Key 中的授权数据
        /// </summary>
        public byte[] License { get; set; }
    }

    public class DeviceOperationsResp : Resp { }

    public class ChangePasswordResp : Resp { }

    public class VerifyPasswordResp : Resp { }

    public class DevInfoResp : Resp
    {
        public string SerialNumber { get; set; }
        public string Label { get; set; }
    }

    public class ReadFileResp : Resp
    {
        public byte[] File { get; set; }
    }

    public class ReadFileListResp : Resp
    {
        public string[] Files { get; set; }
    }

    public class GetFilesResp : Resp
    {
        public string[] Files { get; set; }
    }

    public class GetUKeyCertificateResp : Resp
    {
        public X509Certificate Certificate { get; set; }
    }

    public class GenSealResp : Resp { }

    public class DeleteFilesResp : Resp { }

    public class SignedDataResp : Resp
    {
        /// <summary>
        /// SM2 签名值（DER 编码的 r、s）
        /// </summary>
        public byte[] SignedData { get; set; }
    }
}
