/*
 * A region entry with an ID, a name, two e-signet service URLs and an integer State.
 */
namespace SelvaRa.Models.API.ESignet
{
    public class Region_ble
    {
        public string RegionId { get; set; }

        public string RegionName { get; set; }

        public string E_SignetServiceUrl { get; set; }

        public string E_SignetServiceUrl2 { get; set; }

        public int State { get; set; }
    }
}
