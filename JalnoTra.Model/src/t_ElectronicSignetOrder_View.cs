namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Order read shape with cost-type text and gc_name; unlike the manage view it has no CerType,
    /// CarveCorp or StampID.
    /// </summary>
    public class t_ElectronicSignetOrder_View {
        /// <summary>
        ///订单ID
        /// </summary>
        public string OrderNO {
            get; set;
        }

        /// <summary>
        ///申请人
        /// </summary>
        public string Applyer {
            get; set;
        }

        /// <summary>
        ///身份证号
        /// </summary>
        public string IDCard {
            get; set;
        }

        /// <summary>
        ///申请人手机号
        /// </summary>
        public string Phone {
            get; set;
        }

        /// <summary>
        ///证书费用
        /// </summary>
        public Nullable<Decimal> cost {
            // Null means no fee recorded.
            get; set;
        }

        /// <summary>
        ///物流状态
        /// </summary>
        public string SignetStatus {
            get; set;
        }

        /// <summary>
        ///有效日期
        /// </summary>
        public DateTime EffectiveDate {
            get; set;
        }

        public bool Obsolete {
            get; set;
        }

        /// <summary>
        ///证书申请方式
        /// </summary>
        public string CostType {
            // Raw cost type; its description sits in CostTypeDesc.
            get; set;
        }

        /// <summary>
        ///gc_name
        /// </summary>
        public string gc_name {
            get; set;
        }

        /// <summary>
        ///费用类型
        /// </summary>
        public string CostTypeDesc {
            get; set;
        }

        /// <summary>
        ///印章类型说明
        /// </summary>
        public string SignetID {
            // Labelled as the seal type description in this view, unlike in the manage view.
            get; set;
        }

        /// <summary>
        ///印章类型
        /// </summary>
        public string se_content {
            get; set;
        }

        /// <summary>
        ///印章申请状态
        /// </summary>
        public string status {
            get; set;
        }

        /// <summary>
        ///联系方式
        /// </summary>
        public string LinkWay {
            get; set;
        }

        /// <summary>
        ///单位名称
        /// </summary>
        public string RealName {
            get; set;
        }

        /// <summary>
        ///RegionID
        /// </summary>
        public string RegionID {
            get; set;
        }
    }
}
