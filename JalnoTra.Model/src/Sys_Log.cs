/*
 * Log entry record; Systme_LogView repeats all five of these properties and adds one more.
 */
using System;

namespace JalnoTra.Model
{
    public class Sys_Log
    {
        public long LogID { get; set; }

        public string EditUser { get; set; }

        public DateTime EditTime { get; set; }

        public string EditContent { get; set; }

        public string EditType { get; set; }
    }
}
