/*
 * Holds one user account row with contact, audit and account fields, and no logic. UserID is the
 * only non-nullable value type, so a new instance has UserID 0. The other ids, dates, Wallet and
 * VIPLevel are nullable and read as null when unset.
 */
using System;

namespace JalnoTra.Model
{
    public class t_user_view
    {
        public int UserID { get; set; }

        public string LoginName { get; set; }

        /// <summary>
        /// LoginPassword is an ordinary string, returned exactly as assigned.
        /// </summary>
        public string LoginPassword { get; set; }

        /// <summary>
        /// DeptID, SupplierID and EmployeeID are each int?, so any of them can be null.
        /// </summary>
        public Nullable<int> DeptID { get; set; }

        public Nullable<int> SupplierID { get; set; }

        public Nullable<int> EmployeeID { get; set; }

        public string RealName { get; set; }

        public string Title { get; set; }

        public string Sex { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

        public string QQ { get; set; }

        public string NickName { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// LastLoginTime, CreateDate and ModifyDate are nullable and set independently; nothing
        /// here checks their order.
        /// </summary>
        public Nullable<DateTime> LastLoginTime { get; set; }

        public Nullable<int> CreateUserID { get; set; }

        public Nullable<DateTime> CreateDate { get; set; }

        public Nullable<int> ModifyUserID { get; set; }

        public Nullable<DateTime> ModifyDate { get; set; }

        public string RecordStatus { get; set; }

        /// <summary>
        /// decimal? keeps exact decimal digits; null differs from a balance of 0.
        /// </summary>
        public decimal? Wallet { get; set; }

        /// <summary>
        /// VIPLevel is a long?, so it allows values beyond the int range, and null.
        /// </summary>
        public long? VIPLevel { get; set; }

        public string Memo { get; set; }


        #region 银行卡和头像

        /// <summary>
        /// CardNO, BankName and Photo are plain strings.
        /// </summary>
        public string CardNO { get; set; }
        public string BankName { get; set; }
        public string Photo { get; set; }


        #endregion


    }
}
