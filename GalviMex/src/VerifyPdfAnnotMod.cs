using Org.BouncyCastle.X509;
using System;

namespace GalviMex
{
    /// <summary>
    /// Holds one seal annotation found during verification: its BouncyCastle certificate, date,
    /// position and ids, plus whether the signed content was altered.
    /// </summary>
    public class VerifyPdfAnnotMod
    {
        /// <summary>
        /// 验签证书
        /// </summary>
        public X509Certificate Cert { get; set; }
        /// <summary>
        /// 签章日期
        /// </summary>
        public DateTime SignDate { get; set; }
        /// <summary>
        /// 签章位置坐标
        /// </summary>
        public double[] Posi { get; set; }
        /// <summary>
        /// 批注标识
        /// </summary>
        public string AnnoId { get; set; }
        /// <summary>
        /// 签章个性化标识
        /// </summary>
        public string SignId { get; set; }
        /// <summary>
        /// 是否被篡改
        /// </summary>
        public bool IsTamper { get; set; }
    }
}
