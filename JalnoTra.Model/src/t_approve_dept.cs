/*
 * Department record with string id, name, manager, contact and web fields, plus a nullable short
 * staff count.
 */
namespace JalnoTra.Model
{
    public class t_approve_dept
    {
        public string ad_reg_dept_id { get; set; }

        public string ad_reg_dept_name { get; set; }

        public string ad_manager { get; set; }

        public string ad_address { get; set; }

        public string ad_phone { get; set; }

        public string ad_mail_code { get; set; }

        public string ad_web_url { get; set; }

        /// <summary>
        /// Short and nullable, so counts above 32767 do not fit.
        /// </summary>
        public short? ad_staff_cnt { get; set; }
    }
}
