/*
 * Holds five string columns. The three tcr_ properties share names with those in t_type_certi_ref,
 * and gc_name and st_description are added beside them.
 */
namespace JalnoTra.Model
{
    public class t_Specification_CerView
    {

        public string tcr_signet_type { get; set; }
        public string tcr_certificate { get; set; }
        public string gc_name { get; set; }
        public string st_description { get; set; }

        public string tcr_signet_specification { get; set; }
    }
}
