using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 区块订单订单统显示视图
    /// </summary>
    public class View_QHDAppleyCount
    {
        //镌刻订单
        /// <summary>
        /// ID
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNO { get; set; }

        /// <summary>
        /// 签章ID
        /// </summary>
        public string SignetID { get; set; }

        /// <summary>
        /// 申请人
        /// </summary>
        public string Applyer { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string CerType { get; set; }

        /// <summary>
        ///身份证
        /// </summary>
        public string IDCard { get; set; }


        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 联系QQ
        /// </summary>
        public string LinkWay { get; set; }

        /// <summary>
        /// 申请电子印章
        /// </summary>
        public bool? ApplyElectronicSignet { get; set; }

        /// <summary>
        /// 电子印章备案
        /// </summary>
        public bool? ApplyRegister { get; set; }
        /// <summary>
        /// 实物印章镌刻
        /// </summary>
        public bool? ApplyNewSignet { get; set; }
        /// <summary>
        /// 申请部门
        /// </summary>
        public string ApplyDept { get; set; }

        /// <summary>
        /// 查询密码
        /// </summary>
        public string QueryPassword { get; set; }

        /// <summary>
        /// 签章密码
        /// </summary>
        public string UKeyPassword { get; set; }

        /// <summary>
        /// 印章价格
        /// </summary>
        public string CostType { get; set; }

        /// <summary>
        /// 镌刻费
        /// </summary>
        public decimal? SignetCost { get; set; }

        /// <summary>
        /// 生效日期
        /// </summary>
        public DateTime EffectiveDate { get; set; }

        /// <summary>
        /// 领取日期
        /// </summary>
        public DateTime? DeliverDate { get; set; }

        /// <summary>
        /// 印章状态
        /// </summary>
        public string SignetStatus { get; set; }

        /// <summary>
        /// 交货方式
        /// </summary>
        public string DeliverType { get; set; }

        /// <summary>
        /// 交货地址
        /// </summary>
        public string DeliverAddress { get; set; }

        /// <summary>
        /// 废弃标志
        /// </summary>
        public bool Obsolete { get; set; }

        /// <summary>
        /// 交费类型
        /// </summary>
        public string PayType { get; set; }

        /// <summary>
        /// 申请电子印章ID
        /// </summary>
        public long electronicId { get; set; }

        /// <summary>
        /// 电子印章文件ID
        /// </summary>
        public string Expr2 { get; set; }

        /// <summary>
        /// 签章ID
        /// </summary>
        public string StampID { get; set; }

        /// <summary>
        /// 成本价格
        /// </summary>
        public decimal? Expr3 { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string keySN { get; set; }

        /// <summary>
        /// 数字唯一标识（开户许可证）
        /// </summary>
        public string signSN { get; set; }

        /// <summary>
        /// 电子印章数据文件
        /// </summary>
        public string StampData { get; set; }

        /// <summary>
        /// 证书唯一标识
        /// </summary>
        public string Cert { get; set; }

        /// <summary>
        /// CA证书唯一标识
        /// </summary>
        public string CACert { get; set; }

        /// <summary>
        /// 保存时间
        /// </summary>
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// 提交人
        /// </summary>
        public string CreateBy { get; set; }

        /// <summary>
        /// 执行时间
        /// </summary>
        public string Expr4 { get; set; }

        /// <summary>
        /// 申请人ID
        /// </summary>
        public string ApplyerID { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string AdminPhone { get; set; }

        /// <summary>
        /// 电子印章有效期
        /// </summary>
        public decimal? ValidDuration { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? UpdatedOn { get; set; }

        /// <summary>
        /// 开户许可证电子印章状态
        /// </summary>
        public string signStatus { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public bool? IsObsolete { get; set; }

        /// <summary>
        /// 镌刻公司编码 来自电子印章订单页面
        /// </summary>
        public string Expr6 { get; set; }


        /// <summary>
        /// 公司ID
        /// </summary>
        public long Expr7 { get; set; }

        /// <summary>
        /// 云签CA服务密码
        /// </summary>
        public string Expr8 { get; set; }

        /// <summary>
        /// 镌刻公司编码 来自 印章订单页面
        /// </summary>
        public string CacCorpId { get; set; }

        /// <summary>
        /// 印章照片
        /// </summary>
        public string Signets { get; set; }

        /// <summary>
        /// 公章名称
        /// </summary>
        public string CorpName { get; set; }

        /// <summary>
        /// 公司编码
        /// </summary>
        public string CorpId { get; set; }




        ////印章日志表
        /// <summary>
        /// 印章记录
        /// </summary>
        public string sr_signet_id { get; set; }

        /// <summary>
        /// 申请人
        /// </summary>
        public string sr_who_apply { get; set; }

        /// <summary>
        /// 身份证
        /// </summary>
        public string sr_idcard { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? sr_apply_date { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        public string sr_link_way { get; set; }
        #region Extension Properties

        /// <summary>
        /// 镌刻公司名称  
        /// </summary>
        public string CacCorpName { get; set; }




        #endregion

        #region
        /// <summary>
        /// 订单状态
        /// </summary>
        public string OStatus { get; set; }

        /// <summary>
        /// 与印章状态
        /// </summary>
        public string SStatus { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? ApplyDate { get; set; }

        /// <summary>
        /// 体验期结束日期
        /// </summary>
        public DateTime? ProbationPeriod { get; set; }

        /// <summary>
        /// 是否试用
        /// </summary>
        public int? IsProbation { get; set; }

        /// <summary>
        /// 区域
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// 印章日志
        /// </summary>
        public long? LogID { get; set; }

        /// <summary>
        /// 镌刻公司编码
        /// </summary>
        public string CarveCorpID { get; set; }

        /// <summary>
        /// Signet ID as held by the log row. It is a separate column from SignetID and
        /// sr_signet_id, and nothing in this class keeps the three equal.
        /// </summary>
        public string LogSignetId { get; set; }
        /// <summary>
        /// 续期成本
        /// </summary>
        public decimal? Cost { get; set; }

        /// <summary>
        /// 续期有效期
        /// </summary>
        public DateTime? Expr5 { get; set; }
        #endregion
    }
}
