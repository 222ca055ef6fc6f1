using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// One electronic signature row, joined with its order fields. ID is a non-nullable long, so
    /// Entity Framework fails to build the object if the view returns NULL for it. IsJinGe and
    /// IsProbation are int? rather than bool, so compare them with values instead of testing for
    /// true.
    /// </summary>
    public class View_Signature
    {
        /// <summary>
        /// 镌刻编码
        /// </summary>
        public string SignetID { get; set; }

        /// <summary>
        /// 镌刻电子印章ID
        /// </summary>
        public string StampID { get; set; }

        /// <summary>
        /// 印章ID
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 印章序列号
        /// </summary>
        public string keySN { get; set; }

        /// <summary>
        /// 印章证书
        /// </summary>
        public string Cert { get; set; }

        /// <summary>
        /// CA证书
        /// </summary>
        public string CACert { get; set; }

        /// <summary>
        /// 启用时间
        /// </summary>
        public DateTime? ApplyDate { get; set; }

        /// <summary>
        /// 唯一标识
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 镌刻电子印章有效期
        /// </summary>
        public decimal? ValidDuration { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string signStatus { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNO { get; set; }

        /// <summary>
        /// 是否是金格
        /// </summary>
        public int? IsJinGe { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string signDes { get; set; }

        /// <summary>
        /// 是否国密
        /// </summary>
        public bool? SM2 { get; set; }

        /// <summary>
        /// 是否试用
        /// </summary>
        public int? IsProbation { get; set; }

        /// <summary>
        /// 查询密码
        /// </summary>
        public string QueryPassword { get; set; }

        /// <summary>
        /// 签章密码
        /// </summary>
        public string UKeyPassword { get; set; }

        /// <summary>
        /// 印章订单状态
        /// </summary>
        public string SignetStatus { get; set; }

        /// <summary>
        /// 申请部门
        /// </summary>
        public string ApplyDept { get; set; }

        /// <summary>
        /// 公司所属的大区
        /// </summary>
        public string region { get; set; }
    }
}
