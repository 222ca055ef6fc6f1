/*
 * A certificate call result with msg, an int code and a string data field.
 */
namespace SelvaRa.Models.API.ESignet
{
    public class CertReturnInfo
    {
        public string msg { get; set; }
        public int code { get; set; }
        public string data { get; set; }
    }
}
