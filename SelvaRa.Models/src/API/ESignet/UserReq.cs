/*
 * A request pairing a phone number with an SMS code.
 */
namespace SelvaRa.Models.API.ESignet
{
    public class UserReq
    {
        public string Phone { get; set; }

        public string SmsCode { get; set; }
    }
}
