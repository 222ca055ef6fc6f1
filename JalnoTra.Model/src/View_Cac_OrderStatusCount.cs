/*
 * Holds a corporation name with eight nullable counts, Status10 to Status17, one property each.
 * Null differs from 0, so a total needs GetValueOrDefault() or ?? 0 on each; for example 3 + null
 * gives null, not 3.
 */
namespace JalnoTra.Model
{
    public class View_Cac_OrderStatusCount
    {
        public string cac_corp_name { get; set; }

        public int? Status10 { get; set; }

        public int? Status11 { get; set; }

        public int? Status12 { get; set; }

        public int? Status13 { get; set; }

        public int? Status14 { get; set; }

        public int? Status15 { get; set; }

        public int? Status16 { get; set; }

        public int? Status17 { get; set; }
    }
}
