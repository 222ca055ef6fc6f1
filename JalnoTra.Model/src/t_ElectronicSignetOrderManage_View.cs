namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Management read shape of an electronic seal order, adding cert type, engraving firm and
    /// stamp ID to the order fields.
    /// </summary>
    public class t_ElectronicSignetOrderManage_View {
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
            // Nullable money: null means no fee recorded, not zero.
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
            // Non-nullable, so every row yields a date.
            get; set;
        }

        public bool Obsolete {
            get; set;
        }

        /// <summary>
        ///CostType
        /// </summary>
        public string CostType {
            get; set;
        }

        /// <summary>
        ///订单类型
        /// </summary>
        public string SignetID {
            // Despite the name, the source comment labels this as the order type.
            get; set;
        }

        /// <summary>
        ///Settings
        /// </summary>
        public string se_content {
            // Style content matched elsewhere against template Memo1.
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
            // Labelled as the unit name, not a person's name.
            get; set;
        }

        /// <summary>
        ///RegionID
        /// </summary>
        public string RegionID {
            get; set;
        }

        /// <summary>
        ///CerType
        /// </summary>
        public string CerType {
            get; set;
        }

        /// <summary>
        ///CarveCorp
        /// </summary>
        public string CarveCorp {
            // Engraving firm as it appears in the view, kept as a string.
            get; set;
        }

        /// <summary>
        ///StampID
        /// </summary>
        public string StampID {
            get; set;
        }
    }
}
