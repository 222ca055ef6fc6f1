/*
 * Holds a corporation name with six nullable counts. StatusD and the unsuffixed Status are
 * separate properties from Status0 to Status4, and none is derived from another.
 */
namespace JalnoTra.Model
{
    public class View_ESignetCac_Count
    {

        public string cac_corp_name { get; set; }

        public int? Status4 { get; set; }

        public int? Status0 { get; set; }

        public int? Status1 { get; set; }

        public int? Status2 { get; set; }

        public int? StatusD { get; set; }

        public int? Status { get; set; }
    }
}
