/*
 * Record keyed by a Guid, holding a client name and two version strings.
 */
using System;

namespace JalnoTra.Model
{
    public class Sys_ClientInfo
    {
        public Guid ClientID { get; set; }
        public string ClientName { get; set; }
        public string ClientProductVersion { get; set; }
        public string ClientProductVersionLowest { get; set; }
    }
}
