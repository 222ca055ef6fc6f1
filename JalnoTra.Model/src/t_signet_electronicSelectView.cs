/*
 * Holds se_signet_id, se_content, co_corp_name, se_specification and se_status as plain settable
 * strings.
 */
namespace JalnoTra.Model
{
    public partial class t_signet_electronicSelectView
    {
        public string se_signet_id { get; set; }
        public string se_content { get; set; }
        public string co_corp_name { get; set; }
        public string se_specification { get; set; }
        public string se_status { get; set; }
    }
}
