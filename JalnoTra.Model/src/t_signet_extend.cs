/*
 * Holds extra data for a signet application in t_signet_extend: source flags, apply date and memo,
 * a chip flag, the real applicant's and the pickup person's details, department, payment flag and
 * remarks. t_signet_extend_view repeats the same members, but it lacks Remarks and adds an int
 * IsFromPC. Neither class has logic; values stay as assigned.
 */
using System;

namespace JalnoTra.Model
{
    public class t_signet_extend
    {
        public string se_signet_id
        {
            get;
            set;
        }

        public string orderNo
        {
            get;
            set;
        }

        /// <summary>
        /// The source flags and Is_chip are non-nullable bools, so a new object reads as having
        /// none of them set.
        /// </summary>
        public bool se_is_apply_fromWeChart
        {
            get;
            set;
        }

        public bool se_is_apply_fromAPP
        {
            get;
            set;
        }

        /// <summary>
        /// se_apply_date is non-nullable and reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime se_apply_date
        {
            get;
            set;
        }

        public string se_apply_memo
        {
            get;
            set;
        }

        public bool Is_chip
        {
            get;
            set;
        }

        public string RealPhone
        {
            get;
            set;
        }

        public string RealID
        {
            get;
            set;
        }

        public string RealUserName
        {
            get;
            set;
        }

        public string takeName
        {
            get;
            set;
        }

        public string takePhone
        {
            get;
            set;
        }

        public string takeIdcard
        {
            get;
            set;
        }
        public int? DeptId { get; set; }
        /// <summary>
        /// IsPayed is bool?, so null (not recorded) stays separate from false.
        /// </summary>
        public bool? IsPayed { get; set; }
        public string Remarks { get; set; }
    }

    public class t_signet_extend_view
    {
        public string se_signet_id
        {
            get;
            set;
        }

        public string orderNo
        {
            get;
            set;
        }

        public bool se_is_apply_fromWeChart
        {
            get;
            set;
        }

        public bool se_is_apply_fromAPP
        {
            get;
            set;
        }

        public DateTime se_apply_date
        {
            get;
            set;
        }

        public string se_apply_memo
        {
            get;
            set;
        }

        public bool Is_chip
        {
            get;
            set;
        }

        public string RealPhone
        {
            get;
            set;
        }

        public string RealID
        {
            get;
            set;
        }

        public string RealUserName
        {
            get;
            set;
        }

        public string takeName
        {
            get;
            set;
        }

        public string takePhone
        {
            get;
            set;
        }

        public string takeIdcard
        {
            get;
            set;
        }

        public int? DeptId
        {
            get;
            set;
        }

        public bool? IsPayed
        {
            get;
            set;
        }

        /// <summary>
        /// IsFromPC is an int rather than a bool like the other source flags, so any number can be
        /// stored in it. It defaults to 0.
        /// </summary>
        public int IsFromPC
        {
            get;
            set;
        }
    }
}
