/*
 * Holds one temporary carve row: two strings and two nullable dates.
 */
using System;

namespace JalnoTra.Model
{
    public class t_temp_carve_info
    {
        public string tci_signet_id { get; set; }
        public string tci_carve_info { get; set; }
        public Nullable<System.DateTime> tci_receive_date { get; set; }
        public Nullable<System.DateTime> tci_carve_date { get; set; }
    }
}
