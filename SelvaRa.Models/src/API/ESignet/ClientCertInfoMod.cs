/*
 * Wraps a single certificate payload string, CertData, for the client.
 */
namespace SelvaRa.Models.API.ESignet
{
    public class ClientCertInfoMod
    {
        public string CertData { get; set; }
    }
}
