using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Serial-number assignment joined with the electronic signet, order and user fields. State,
    /// AddTime, StartDate and EndDate are non-nullable, so a NULL in any of them fails
    /// materialization. The Expr columns are join aliases, and their meaning is only what their
    /// comments state.
    /// </summary>
    public class V_SignetElecAssignSerialNO
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Assigned serial number, kept as text.
        /// </summary>
        public string SerialNO { get; set; }

        /// <summary>
        /// Required time the assignment was added.
        /// </summary>
        public DateTime AddTime { get; set; }

        /// <summary>
        /// Non-nullable state code. The meaning of its values is not defined in this class.
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// Signet the serial is assigned to, as a string. Expr1 carries a long under the label of
        /// engraving code, so convert before comparing the two.
        /// </summary>
        public string SignetId { get; set; }

        /// <summary>
        /// Order number from the assignment side. Expr10 carries the order number from the order
        /// side.
        /// </summary>
        public string OrderNO { get; set; }

        /// <summary>
        /// Start of the assignment's validity. It is always present.
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// End of validity. It is always present, and nothing here checks that it is not before
        /// StartDate.
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Times is a string, so parse it before doing arithmetic. For example, "10" less LeftTimes
        /// "3" gives 7 used.
        /// </summary>
        public string Times { get; set; }

        /// <summary>
        /// Remaining count, also a string. Parse it together with Times, and treat a null or
        /// non-numeric value separately.
        /// </summary>
        public string LeftTimes { get; set; }

        /// <summary>
        /// Display name of the serial.
        /// </summary>
        public string SerialName { get; set; }

        /// <summary>
        /// Creator recorded on the assignment. Expr8 and CreateBy are separate creator columns from
        /// other joined tables.
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Assignment GUID kept as a string, so compare it as text, not as a Guid.
        /// </summary>
        public string AssignGuid { get; set; }
        #region Extension Properties


        /// <summary>
        /// 镌刻编码
        /// </summary>
        public long? Expr1 { get; set; }

        /// <summary>
        /// 印章序列号
        /// </summary>
        public string Expr2 { get; set; }

        /// <summary>
        /// 印章ID
        /// </summary>
        public string StampID { get; set; }

        /// <summary>
        /// 镌刻电子印章证书价格
        /// </summary>
        public decimal? SignetCost { get; set; }

        /// <summary>
        /// 印章序列号
        /// </summary>
        public string keySN { get; set; }

        /// <summary>
        /// 印章唯一标识
        /// </summary>
        public string signSN { get; set; }

        /// <summary>
        /// 印章数据文件
        /// </summary>
        public string StampData { get; set; }

        /// <summary>
        /// 证书信息
        /// </summary>
        public string Cert { get; set; }

        /// <summary>
        /// CA签发证书ID
        /// </summary>
        public string CACert { get; set; }

        /// <summary>
        /// 保存时间
        /// </summary>
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// 保存人
        /// </summary>
        public string CreateBy { get; set; }


        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? ApplyDate { get; set; }

        /// <summary>
        /// 申请人
        /// </summary>
        public string Applyer { get; set; }

        /// <summary>
        /// 申请人ID
        /// </summary>
        public string ApplyerID { get; set; }

        /// <summary>
        /// 申请人电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 证书有效期
        /// </summary>
        public decimal? ValidDuration { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? UpdatedOn { get; set; }

        /// <summary>
        /// 印章状态
        /// </summary>
        public string signStatus { get; set; }

        /// <summary>
        /// 废弃标志
        /// </summary>
        public bool? IsObsolete { get; set; }

        /// <summary>
        /// 交费类型
        /// </summary>
        public string PayType { get; set; }

        /// <summary>
        /// 收费条码
        /// </summary>
        public string Expr3 { get; set; }

        /// <summary>
        /// 体验期结束时间
        /// </summary>
        public DateTime? ProbationPeriod { get; set; }

        /// <summary>
        /// 是否是体验期
        /// </summary>
        public int? IsProbation { get; set; }

        /// <summary>
        /// 印章日志ID
        /// </summary>
        public long? Expr4 { get; set; }

        /// <summary>
        /// 体验产品ID
        /// </summary>
        public string Expr5 { get; set; }

        /// <summary>
        /// 证书类型
        /// </summary>
        public string Expr6 { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        public string Expr7 { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string CerType { get; set; }

        /// <summary>
        /// 证件编码
        /// </summary>
        public string IDCard { get; set; }

        /// <summary>
        /// 提交人
        /// </summary>
        public string Expr8 { get; set; }

        /// <summary>
        /// 联系QQ
        /// </summary>
        public string LinkWay { get; set; }

        /// <summary>
        /// 是否申请电子印章证书
        /// </summary>
        public bool? ApplyElectronicSignet { get; set; }

        /// <summary>
        /// 是否申请电子印章备案
        /// </summary>
        public bool? ApplyRegister { get; set; }

        /// <summary>
        /// 是否申请实物印章镌刻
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
        /// 印章镌刻费用
        /// </summary>
        public decimal? Expr9 { get; set; }

        /// <summary>
        /// 印章生效时间
        /// </summary>
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Delivery date. It stays null while nothing has been delivered or recorded.
        /// </summary>
        public DateTime? DeliverDate { get; set; }

        /// <summary>
        /// 印章状态
        /// </summary>
        public string SignetStatus { get; set; }

        /// <summary>
        /// 邮寄方式
        /// </summary>
        public string DeliverType { get; set; }

        /// <summary>
        /// 邮寄地址
        /// </summary>
        public string DeliverAddress { get; set; }

        /// <summary>
        /// 废弃标志
        /// </summary>
        public bool? Obsolete { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string Expr10 { get; set; }

        /// <summary>
        /// Name matching SourceType, the signet-source code used for discounts.
        /// </summary>
        public string SourceName { get; set; }

        /// <summary>
        /// 折扣-印章来源编码
        /// </summary>
        public int? SourceType { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public int? UserID { get; set; }

        /// <summary>
        /// 登陆用户名
        /// </summary>
        public string LoginName { get; set; }

        /// <summary>
        /// 登陆密码
        /// </summary>
        public string LoginPassword { get; set; }

        /// <summary>
        /// 单位编号
        /// </summary>
        public int? DeptID { get; set; }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public int? SupplierID { get; set; }

        /// <summary>
        /// 社会工号
        /// </summary>
        public string EmployeeID { get; set; }

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 行政级别
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }

        /// <summary>
        /// 唯一标识(手机号)
        /// </summary>
        public string Expr11 { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// QQ
        /// </summary>
        public string QQ { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName { get; set; }

        /// <summary>
        /// 通讯地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 最后登陆的时间
        /// </summary>
        public DateTime? LastLoginTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int? CreateUserID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 修改人编号
        /// </summary>
        public int? ModifyUserID { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// 记录状态
        /// </summary>
        public string RecordStatus { get; set; }

        /// <summary>
        /// 是否增加签署次数
        /// </summary>
        public bool? Increase { get; set; }



        #endregion
    }
}
