using System.Collections.Generic;

namespace GalviMex
{
    /// <summary>
    /// PDF验签结果表
    /// </summary>
    public class VerifyPDFResult
    {
        /// <summary>
        /// 验签结果构造函数
        /// </summary>
        public VerifyPDFResult()
        {
            // The list starts empty rather than null, so callers can iterate or count it before
            // any seal has been added.
            this.PDFSignetInfos = new List<PDFSignetInfo>();
            // The overall verdict starts as passed; whatever fills this object must set it to
            // false on a failure, or a document with no seals reports as verified.
            this.IsVerify = true;
        }


        /// <summary>
        /// 签章数量
        /// </summary>
        public int SignetCount { get; set; }

        /// <summary>
        /// Kept apart from SignetCount; nothing in this file keeps the two in step or ensures the
        /// valid count stays at or below the total.
        /// </summary>
        public int SignetCountValid { get; set; }

        /// <summary>
        /// 验签结果
        /// </summary>
        public bool IsVerify { get; set; }

        /// <summary>
        /// 验签消息
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 签章信息列表
        /// </summary>
        public List<PDFSignetInfo> PDFSignetInfos { get; set; }

        /// <summary>
        /// 印章位置列表（009 SignControl 的叫法，即 PDFSignetInfos）
        /// </summary>
        public List<PDFSignetInfo> SealInfos => PDFSignetInfos;
    }

    /// <summary>
    /// PDF验章信息类
    /// </summary>
    public class PDFSignetInfo
    {
        /// <summary>
        /// 验签结果 true 通过　false 未通过
        /// </summary>
        public bool isVerify { get; set; }

        /// <summary>
        /// 签名算法
        /// </summary>
        public string SigAlgorithmName { get; set; }

        /// <summary>
        /// 签名主题
        /// </summary>
        public string SignedTitle { get; set; }

        /// <summary>
        /// 签章日期
        /// </summary>
        public string SignDate { get; set; }

        /// <summary>
        /// 是否包含RFC3161时间戳
        /// </summary>
        public bool HasTimeStamp { get; set; }

        /// <summary>
        /// PDF签名图片内容(base64格式)
        /// </summary>
        public string SignImage { get; set; }

        /// <summary>
        /// PDF签名的页码
        /// </summary>
        public int SignPage { get; set; }

        /// <summary>
        /// 签名ID，签名的唯一标识
        /// </summary>
        public string SignetID { get; set; }

        /// <summary>
        /// 签名者信息
        /// </summary>
        public string SubjectDN { get; set; }

        /// <summary>
        /// 签名证书
        /// </summary>
        public System.Security.Cryptography.X509Certificates.X509Certificate2 Cert { get; set; }

        /// <summary>
        /// 签章原因
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 签名在PDF中的坐标[左上角的坐标x,左上角的坐标y,右下角x,右下角y]
        /// </summary>
        public float[] Rect { get; set; }

        /// <summary>
        /// 009 SignControl 的叫法：IsVerify = isVerify，SignatureName = SignetID，Page = SignPage
        /// </summary>
        public bool IsVerify { get => isVerify; set => isVerify = value; }

        public string SignatureName => SignetID;

        public int Page => SignPage;
    }
}
