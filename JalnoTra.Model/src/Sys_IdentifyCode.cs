/*
 * Stores a code for a phone number with start and end times and an IsValid flag; its id is a
 * string, not a number.
 */
using System;

namespace JalnoTra.Model
{
    public class Sys_IdentifyCode
    {
        public string ID { get; set; }

        public string PhoneNumber { get; set; }

        public string IdentifyCode { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public bool IsValid { get; set; }
    }
}
