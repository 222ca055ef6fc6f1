/*
 * Holds a serial id, a nullable date range and a set of count-named fields, all of which are typed
 * as strings.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_collect
    {
        public string scl_serial_id { get; set; }
        /// <summary>
        /// Every scl_*_num value is a string, so totals need parsing first: "3" + "4" gives "34",
        /// while int.Parse("3") + int.Parse("4") gives 7. Parsing null or non-numeric text throws.
        /// </summary>
        public string scl_carve_corp_num { get; set; }
        public string scl_corp_num { get; set; }
        public string scl_signet_num { get; set; }
        public string scl_approve_num { get; set; }
        public string scl_carry_on_num { get; set; }
        public string scl_made_num { get; set; }
        public string scl_deliver_num { get; set; }
        public string scl_bad_num { get; set; }
        public string scl_force_cancel_num { get; set; }
        public string scl_loss_num { get; set; }
        public string scl_new_num { get; set; }
        /// <summary>
        /// Both ends may be null, and nothing here checks that scl_from_date is not after
        /// scl_to_date.
        /// </summary>
        public Nullable<System.DateTime> scl_from_date { get; set; }
        public Nullable<System.DateTime> scl_to_date { get; set; }
    }
}
