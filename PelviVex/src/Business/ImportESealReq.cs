/*
 * Request types that are serialized to JSON for certificate application and seal import.
 * ImportESealReq pairs the applicant data (user, contact person, validity in years) with the seal
 * info. HandleLogic's ImportCert case fills the user, the contact and the validity, and sets only
 * ESID on SealInfo.
 */
using PelviVex.Model;

namespace PelviVex.Business
{
    /// <summary>
    /// 制章/申请证书请求：证书申请信息和印章信息（UKeyBusiness.ImportESeal、ImportCert 的 content）
    /// </summary>
    public class ImportESealReq
    {
        public CertApplyInfo CertApplyInfo { get; set; }

        /// <summary>
        /// This SES_SealInfo is the plain model from PelviVex.Model, not the ASN.1 type used by
        /// ESealV4Helper.
        /// </summary>
        public SES_SealInfo SealInfo { get; set; }
    }

    public class CertApplyInfo
    {
        public CertApplyData Data { get; set; }
    }

    public class CertApplyData
    {
        /// <summary>
        /// 证书用户
        /// </summary>
        public CertUser User { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public CertContact Contact { get; set; }

        /// <summary>
        /// 有效期（年）
        /// </summary>
        public int Validity { get; set; }
    }

    public class CertUser
    {
        public string Name { get; set; }
        public string CommonName { get; set; }
        /// <summary>
        /// ImportCert never sets PaperType, so it is serialized as null.
        /// </summary>
        public string PaperType { get; set; }
        public string PaperNo { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string Unit { get; set; }
        public string Department { get; set; }
        public string Telephone { get; set; }

        /// <summary>
        /// 用户类型 1：企业，2：个人
        /// </summary>
        public int UserType { get; set; }
    }

    public class CertContact
    {
        public string Name { get; set; }
        /// <summary>
        /// This is also left unset by ImportCert.
        /// </summary>
        public string PaperType { get; set; }
        public string PaperNo { get; set; }
        public string Telephone { get; set; }
    }
}
