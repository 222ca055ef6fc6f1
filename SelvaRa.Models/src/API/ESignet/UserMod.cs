/*
 * A user's ID, token and key, verification flag, BLE user ID and public key, ID card and TrueName.
 */
namespace SelvaRa.Models.API.ESignet
{
    public class UserMod
    {
        public int UserId { get; set; }

        public string UserToken { get; set; }

        public string UserKey { get; set; }

        public int IsVerify { get; set; }

        public string BLEUserId { get; set; }

        public string BLEPublicKey { get; set; }

        public string IdCard { get; set; }

        public string TrueName { get; set; }
    }
}
