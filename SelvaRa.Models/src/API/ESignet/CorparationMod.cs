/*
 * A company record holding its name, ID, TYSHXYDM code, and the Boss name, ID card and phone.
 */
namespace SelvaRa.Models.API.ESignet
{
    public class CorparationMod
    {
        public string CorpName { get; set; }

        public string CorpId { get; set; }

        public string TYSHXYDM { get; set; }

        public string BossName { get; set; }

        public string BossIdcard { get; set; }

        public string BossPhone { get; set; }
    }
}
