/*
 * Record keyed by a string id with type, creator, creation time, status and memo.
 */
using System;

namespace JalnoTra.Model
{
    public class Sys_Ukeys
    {
        public string UkeyID { get; set; }

        public string UkeyType { get; set; }


        public DateTime CreatedOn { get; set; }


        public string CreatedBy { get; set; }


        public string Status { get; set; }


        public string Memo { get; set; }
    }
}
