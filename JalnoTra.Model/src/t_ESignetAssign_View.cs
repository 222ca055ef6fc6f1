namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Flat read shape joining orders, assignments, seals and firms; ExprN columns are unnamed view
    /// outputs taken as they stand.
    /// </summary>
    public class t_ESignetAssign_View {
        /// <summary>
        ///ID
        /// </summary>
        public long ID {
            get; set;
        }

        /// <summary>
        ///OrderNO
        /// </summary>
        public string OrderNO {
            get; set;
        }

        /// <summary>
        ///Expr1
        /// </summary>
        public string Expr1 {
            // Unnamed view column; its content is defined only by the source view.
            get; set;
        }

        /// <summary>
        ///Applyer
        /// </summary>
        public string Applyer {
            get; set;
        }

        /// <summary>
        ///CerType
        /// </summary>
        public string CerType {
            get; set;
        }

        /// <summary>
        ///IDCard
        /// </summary>
        public string IDCard {
            get; set;
        }

        /// <summary>
        ///Phone
        /// </summary>
        public string Phone {
            get; set;
        }

        /// <summary>
        ///LinkWay
        /// </summary>
        public string LinkWay {
            get; set;
        }

        /// <summary>
        ///ApplyElectronicSignet
        /// </summary>
        public Nullable<Boolean> ApplyElectronicSignet {
            get; set;
        }

        /// <summary>
        ///ApplyRegister
        /// </summary>
        public Nullable<Boolean> ApplyRegister {
            get; set;
        }

        /// <summary>
        ///ApplyNewSignet
        /// </summary>
        public Nullable<Boolean> ApplyNewSignet {
            get; set;
        }

        /// <summary>
        ///ApplyDept
        /// </summary>
        public string ApplyDept {
            get; set;
        }

        /// <summary>
        ///QueryPassword
        /// </summary>
        public string QueryPassword {
            // Query and key passwords are exposed as plain string columns by this view.
            get; set;
        }

        /// <summary>
        ///UKeyPassword
        /// </summary>
        public string UKeyPassword {
            get; set;
        }

        /// <summary>
        ///CostType
        /// </summary>
        public string CostType {
            get; set;
        }

        /// <summary>
        ///印章费
        /// </summary>
        public Nullable<Decimal> SignetCost {
            // Nullable money: null means no fee recorded.
            get; set;
        }

        /// <summary>
        ///有效日期
        /// </summary>
        public DateTime EffectiveDate {
            // Non-nullable; every row has an effective date.
            get; set;
        }

        /// <summary>
        ///投递日期
        /// </summary>
        public Nullable<DateTime> DeliverDate {
            get; set;
        }

        /// <summary>
        ///SignetStatus
        /// </summary>
        public string SignetStatus {
            get; set;
        }

        /// <summary>
        ///DeliverType
        /// </summary>
        public string DeliverType {
            get; set;
        }

        /// <summary>
        ///DeliverAddress
        /// </summary>
        public string DeliverAddress {
            get; set;
        }

        /// <summary>
        ///Obsolete
        /// </summary>
        public bool Obsolete {
            get; set;
        }

        /// <summary>
        ///PayType
        /// </summary>
        public string PayType {
            get; set;
        }

        /// <summary>
        ///electronicId
        /// </summary>
        public long electronicId {
            // Long ID of the electronic record, separate from the row ID.
            get; set;
        }

        /// <summary>
        ///Expr2
        /// </summary>
        public string Expr2 {
            get; set;
        }

        /// <summary>
        ///StampID
        /// </summary>
        public string StampID {
            get; set;
        }

        /// <summary>
        ///Expr3
        /// </summary>
        public Nullable<Decimal> Expr3 {
            // Unnamed decimal output of the view.
            get; set;
        }

        /// <summary>
        ///keySN
        /// </summary>
        public string keySN {
            get; set;
        }

        /// <summary>
        ///Cert
        /// </summary>
        public string Cert {
            get; set;
        }

        /// <summary>
        ///Expr5
        /// </summary>
        public Nullable<DateTime> Expr5 {
            // Unnamed date output; nullable.
            get; set;
        }

        /// <summary>
        ///CreateBy
        /// </summary>
        public string CreateBy {
            get; set;
        }

        /// <summary>
        ///Expr4
        /// </summary>
        public string Expr4 {
            get; set;
        }

        /// <summary>
        ///ApplyerID
        /// </summary>
        public string ApplyerID {
            get; set;
        }

        /// <summary>
        ///AdminPhone
        /// </summary>
        public string AdminPhone {
            get; set;
        }

        /// <summary>
        ///ValidDuration
        /// </summary>
        public Nullable<Decimal> ValidDuration {
            // Stored as a nullable decimal, so fractional durations are possible.
            get; set;
        }

        /// <summary>
        ///UpdatedOn
        /// </summary>
        public Nullable<DateTime> UpdatedOn {
            get; set;
        }

        /// <summary>
        ///signStatus
        /// </summary>
        public string signStatus {
            get; set;
        }

        /// <summary>
        ///IsObsolete
        /// </summary>
        public Nullable<Boolean> IsObsolete {
            // IsObsolete is nullable and separate from the non-nullable Obsolete and IsObsoleted;
            // the three can disagree.
            get; set;
        }

        /// <summary>
        ///Expr6
        /// </summary>
        public string Expr6 {
            get; set;
        }

        /// <summary>
        ///Expr7
        /// </summary>
        public long Expr7 {
            // Non-nullable long unnamed output; reads 0 if unset.
            get; set;
        }

        /// <summary>
        ///Expr8
        /// </summary>
        public string Expr8 {
            get; set;
        }

        /// <summary>
        ///CacCorpId
        /// </summary>
        public string CacCorpId {
            get; set;
        }

        /// <summary>
        ///Signets
        /// </summary>
        public string Signets {
            // Text holding the related seals in the source's own layout.
            get; set;
        }

        /// <summary>
        ///CorpName
        /// </summary>
        public string CorpName {
            get; set;
        }

        /// <summary>
        ///CorpId
        /// </summary>
        public string CorpId {
            get; set;
        }

        /// <summary>
        ///sr_signet_id
        /// </summary>
        public string sr_signet_id {
            // The sr_* columns come from a joined seal record and may be null when no match
            // exists.
            get; set;
        }

        /// <summary>
        ///sr_who_apply
        /// </summary>
        public string sr_who_apply {
            get; set;
        }

        /// <summary>
        ///sr_idcard
        /// </summary>
        public string sr_idcard {
            get; set;
        }

        /// <summary>
        ///sr_apply_date
        /// </summary>
        public Nullable<DateTime> sr_apply_date {
            get; set;
        }

        /// <summary>
        ///sr_link_way
        /// </summary>
        public string sr_link_way {
            get; set;
        }

        /// <summary>
        ///CacCorpName
        /// </summary>
        public string CacCorpName {
            get; set;
        }

        /// <summary>
        ///OStatus
        /// </summary>
        public string OStatus {
            // OStatus and SStatus are separate status strings from different joined sources.
            get; set;
        }

        /// <summary>
        ///SStatus
        /// </summary>
        public string SStatus {
            get; set;
        }

        /// <summary>
        ///ApplyDate
        /// </summary>
        public Nullable<DateTime> ApplyDate {
            get; set;
        }

        /// <summary>
        ///试用期
        /// </summary>
        public Nullable<DateTime> ProbationPeriod {
            // Probation date; nullable.
            get; set;
        }

        /// <summary>
        ///IsProbation
        /// </summary>
        public Nullable<Int32> IsProbation {
            // Nullable int flag, not bool.
            get; set;
        }

        /// <summary>
        ///region
        /// </summary>
        public string region {
            get; set;
        }

        /// <summary>
        ///StampData
        /// </summary>
        public string StampData {
            get; set;
        }

        /// <summary>
        ///signSN
        /// </summary>
        public string signSN {
            get; set;
        }

        /// <summary>
        ///AssignGuid
        /// </summary>
        public string AssignGuid {
            get; set;
        }

        /// <summary>
        ///AssignPhone
        /// </summary>
        public string AssignPhone {
            get; set;
        }

        /// <summary>
        ///印章ID
        /// </summary>
        public string SignetId {
            get; set;
        }

        /// <summary>
        ///印章名称
        /// </summary>
        public string SignetName {
            get; set;
        }

        /// <summary>
        ///起始日期
        /// </summary>
        public DateTime StartDate {
            // Non-nullable start; end is nullable, so open-ended ranges are possible.
            get; set;
        }

        /// <summary>
        ///终止日期
        /// </summary>
        public Nullable<DateTime> EndDate {
            get; set;
        }

        /// <summary>
        ///Times
        /// </summary>
        public string Times {
            // Times and LeftTimes are strings, so counting needs parsing.
            get; set;
        }

        /// <summary>
        ///LeftTimes
        /// </summary>
        public string LeftTimes {
            get; set;
        }

        /// <summary>
        ///Memo
        /// </summary>
        public string Memo {
            get; set;
        }

        /// <summary>
        ///IsObsoleted
        /// </summary>
        public bool IsObsoleted {
            // Non-nullable bool; distinct from IsObsolete.
            get; set;
        }

        /// <summary>
        /// 印章用户ID
        /// </summary>
        public string CreatedBy {
            // Holds the seal user ID, per the source comment, despite the name.
            get; set;
        }

        /// <summary>
        ///CreatedOn
        /// </summary>
        public System.DateTime CreatedOn {
            get; set;
        }

        /// <summary>
        ///SigPwd
        /// </summary>
        public string SigPwd {
            // Signature password exposed as a plain string.
            get; set;
        }

        /// <summary>
        ///SM2
        /// </summary>
        public Nullable<Boolean> SM2 {
            get; set;
        }

        /// <summary>
        ///signDes
        /// </summary>
        public string signDes {
            get; set;
        }

        /// <summary>
        ///IsJinGe
        /// </summary>
        public Nullable<Int32> IsJinGe {
            // IsJinGe and IsTimesSign are nullable ints, not bools.
            get; set;
        }

        /// <summary>
        ///CACert
        /// </summary>
        public string CACert {
            get; set;
        }

        /// <summary>
        ///IsTimesSign
        /// </summary>
        public Nullable<Int32> IsTimesSign {
            get; set;
        }
    }
}
