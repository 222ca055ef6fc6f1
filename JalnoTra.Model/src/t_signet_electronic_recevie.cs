/*
 * Records a handover for an order to a new person's phone, name and ID card, with the operator's
 * user id, receive, invoke and cross times, a numeric state and a message.
 */
using System;


namespace JalnoTra.Model
{
    public class t_signet_electronic_recevie
    {
        public long ID
        {
            get;
            set;
        }
 
        public string OrderNO
        {
            get;
            set;
        }

        public string NewPhone
        {
            get;
            set;
        }

        public string NewName
        {
            get;
            set;
        }

        public int? OptUserId
        {
            get;
            set;
        }

        public DateTime? RecevieTime
        {
            get;
            set;
        }

        /// <summary>
        /// State is int?, so it is null until set, and this class gives its numbers no meaning.
        /// </summary>
        public int? State
        {
            get;
            set;
        }

        public string Msg
        {
            get;
            set;
        }

        public DateTime? InvokeTime
        {
            get;
            set;
        }

        public DateTime? CrossTime
        {
            get;
            set;
        }

        public string NewIdcard
        {
            get;
            set;
        }
    }
}
