/*
 * Holds five string properties for a certificate entry, all null until assigned, with no checks on
 * format or length.
 */
namespace JalnoTra.Model
{
    public partial class t_signet_certificate
    {
        public string sct_signet_id { get; set; }
        public string sct_certificate { get; set; }
        public string sct_certificate_no { get; set; }
        public string sct_status { get; set; }
        public string sct_memo { get; set; }
    }
}
