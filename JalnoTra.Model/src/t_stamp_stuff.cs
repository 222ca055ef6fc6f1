/*
 * Holds one stamp material row as strings plus a decimal id.
 */
namespace JalnoTra.Model
{
    public class t_stamp_stuff
    {
        public string ss_carve_corp_id { get; set; }
        /// <summary>
        /// ss_id is a non-nullable decimal, so a new instance starts at 0m and cannot hold null.
        /// </summary>
        public decimal ss_id { get; set; }
        public string ss_name { get; set; }
        public string ss_status { get; set; }
        public string ss_gc_id { get; set; }
    }
}
