/*
 * Holds one IC card record for a signet as settable properties with no behaviour: signet and
 * company ids, status, verify code, ID card number, card date, an approval note and a memo.
 */
using System;


namespace JalnoTra.Model
{
    public class t_signet_ICCardInfo
    {
        public string sw_signet_id
        {
            get;
            set;
        }

        public string sw_corp_id
        {
            get;
            set;
        }

        public string sw_signet_status
        {
            get;
            set;
        }

        public string sw_signet_verifycode
        {
            get;
            set;
        }

        public string sw_signet_IDCardNo
        {
            get;
            set;
        }

        /// <summary>
        /// This is nullable, so a record with no card date holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? sw_signet_CardDate
        {
            get;
            set;
        }

        public string sw_signet_appproveDemo
        {
            get;
            set;
        }

        public string sw_signet_memo
        {
            get;
            set;
        }
    }
}
