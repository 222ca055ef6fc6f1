/*
 * A request body that holds only a phone number.
 */
namespace SelvaRa.Models.API.ESignet
{
    public class GetSmsReq
    {
        public string Phone { get; set; }
    }
}
