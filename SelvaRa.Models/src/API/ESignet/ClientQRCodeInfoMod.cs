/*
 * A QR code record that pairs client-side data (user ID and phone) with server-side data (key
 * serial and auth flag), plus integer type codes, a status and a creation time.
 */
using System;

namespace SelvaRa.Models.API.ESignet
{
    public class ClientQRCodeInfoMod
    {
        public Guid ID { get; set; }

        public int ClientType { get; set; }

        public int QRCodeType { get; set; }

        public ClientQRCodeClientData ClientData { get; set; }

        public ClientQRCodeServerData ServerData { get; set; }

        public DateTime AddTime { get; set; }

        public int Status { get; set; }
    }

    public class ClientQRCodeClientData
    {
        public int UserID { get; set; }

        public string Phone { get; set; }
    }

    public class ClientQRCodeServerData
    {
        public string KeySn { get; set; }

        public int IsAuth { get; set; }
    }

    /// <summary>
    /// Carries the server-side KeySn and IsAuth together with the record's Guid ID, so an update
    /// can change just those fields on the matching record.
    /// </summary>
    public class UpdateClientQRCodeInfoMod
    {
        public Guid ID { get; set; }
        
        public string KeySn { get; set; }

        public int IsAuth { get; set; }
    }
}
