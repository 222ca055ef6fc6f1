/*
 * Holds three strings that pair a signet type and specification with a certificate.
 */
namespace JalnoTra.Model
{
    public class t_type_certi_ref
    {
        public string tcr_signet_type { get; set; }
        public string tcr_signet_specification { get; set; }
        public string tcr_certificate { get; set; }
    }
}
