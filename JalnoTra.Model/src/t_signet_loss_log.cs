/*
 * Holds loss-report data. t_Signet_LossFileview is a file entry with a string id plus gc_name,
 * se_content and sf_action_type. t_signet_loss_log keeps the loss fields and the sll_unloss fields
 * on one row.
 */
using System;


namespace JalnoTra.Model
{
    /// <summary>
    /// Unlike t_signet_files, whose id is a long, id here is a string, so moving a value between
    /// the two shapes needs a conversion.
    /// </summary>
    public class t_Signet_LossFileview
    {
        public string gc_name { get; set; }
        public string se_content { get; set; }
        public string id
        {
            get;
            set;
        }

        public string sf_signet_id
        {
            get;
            set;
        }

        public string sf_file_type
        {
            get;
            set;
        }

        public string sf_file_name
        {
            get;
            set;
        }

        /// <summary>
        /// The byte array is returned by reference, so changes to its contents through the getter
        /// alter the data the object holds.
        /// </summary>
        public byte[] sf_file_data
        {
            get;
            set;
        }

        public string sf_file_demo
        {
            get;
            set;
        }

        public bool? sf_isCompressed
        {
            get;
            set;
        }
        public string sf_action_type { get; set; }
    }

    /// <summary>
    /// Keeps loss fields and unloss fields together. The unloss strings default to null and
    /// sll_unloss_date is nullable, so a row can carry a loss with nothing in its unloss members.
    /// </summary>
    public class t_signet_loss_log
    {
        /// <summary>
        /// 挂失ID
        /// </summary>
        public string sll_loss_id
        {
            get;
            set;
        }

        /// <summary>
        /// 印章ID
        /// </summary>
        public string sll_signet_id
        {
            get;
            set;
        }

        /// <summary>
        /// 挂失申请人
        /// </summary>
        public string sll_loss_applicant
        {
            get;
            set;
        }

        /// <summary>
        /// 挂失性质
        /// </summary>
        public string sll_loss_type
        {
            get;
            set;
        }

        /// <summary>
        /// 挂失原因
        /// </summary>
        public string sll_loss_reason
        {
            get;
            set;
        }

        /// <summary>
        /// 挂失审批人
        /// </summary>
        public string sll_loss_approver
        {
            get;
            set;
        }

        /// <summary>
        /// 挂失日期
        /// </summary>
        public DateTime sll_loss_date
        {
            // sll_loss_date is non-nullable and reads DateTime.MinValue when unset, while
            // sll_create_date can be null.
            get;
            set;
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string sll_creator
        {
            get;
            set;
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? sll_create_date
        {
            get;
            set;
        }

        /// <summary>
        /// 解挂申请人
        /// </summary>
        public string sll_unloss_applicant
        {
            get;
            set;
        }

        /// <summary>
        /// 解挂性质
        /// </summary>
        public string sll_unloss_type
        {
            get;
            set;
        }

        /// <summary>
        /// 解挂原因
        /// </summary>
        public string sll_unloss_reason
        {
            get;
            set;
        }

        /// <summary>
        /// 解挂审批人
        /// </summary>
        public string sll_unloss_approver
        {
            get;
            set;
        }

        /// <summary>
        /// 解挂经办人
        /// </summary>
        public string sll_unloss_creator
        {
            get;
            set;
        }

        /// <summary>
        /// 解挂时间
        /// </summary>
        public DateTime? sll_unloss_date
        {
            get;
            set;
        }

        /// <summary>
        /// 当前状态
        /// </summary>
        public string sll_status
        {
            // sll_status is free text, and no set of values is defined here.
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string sll_memo
        {
            get;
            set;
        }
    }
}
