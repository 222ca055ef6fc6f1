/*
 * Pairs a corporation id and name with a nullable surplus count, where null differs from 0.
 */
namespace JalnoTra.Model
{
    public class View_Keyuse
    {
        public string cac_corp_id { get; set; }

        public string cac_corp_name { get; set; }

        public int? surplus { get; set; }
    }
}
