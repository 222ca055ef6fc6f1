/*
 * A client name together with its current and lowest product version strings.
 */
namespace SelvaRa.Models.API.ESignet
{
    public class ClientInfoMod
    {
        public string ClientName { get; set; }

        public string ClientProductVersion { get; set; }

        public string ClientProductVersionLowest { get; set; }
    }
}
