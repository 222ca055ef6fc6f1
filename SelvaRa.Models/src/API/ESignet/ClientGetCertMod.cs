/*
 * Asks for a client certificate for one signet by ID, key serial and signature password, with
 * assignment settings.
 */
namespace SelvaRa.Models.API.ESignet
{
    public class ClientGetCertMod
    {
        public long ESignetID { get; set; }

        public string keySN { get; set; }

        public string SignaturePwd { get; set; }

        public string certInfo { get; set; }

        public int IsAssign { get; set; } //是否代办

        public string AssignPhone { get; set; } //代办手机号
    }
}
