/*
 * Record linking a user string and a type to an IP string, with an optional add time.
 */
using System;

namespace JalnoTra.Model
{
    public class T_ApiUserCert
    {
        public int ID { get; set; }

        public string User { get; set; }

        public string Type { get; set; }

        public string IP { get; set; }

        public DateTime? AddTime { get; set; }
    }
}
