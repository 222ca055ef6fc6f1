/*
 * Area record with id, name, alias, city, province, status and memo, all strings.
 */
namespace JalnoTra.Model
{
    public class t_area
    {
        public string ar_area_id { get; set; }
        public string ar_area_name { get; set; }

        public string ar_alias_name { get; set; }

        public string ar_city { get; set; }

        public string ar_province { get; set; }

        public string ar_status { get; set; }

        public string ar_memo { get; set; }
    }
}
