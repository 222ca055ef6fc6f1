/*
 * Login record with a string login id, a timestamp and a bool status.
 */
using System;

namespace JalnoTra.Model
{
    public class Sys_LoginLog
    {
        public long LogID { get; set; }
        public string LoginID { get; set; }
        public DateTime LoginTime { get; set; }
        public bool status { get; set; }
    }
}
