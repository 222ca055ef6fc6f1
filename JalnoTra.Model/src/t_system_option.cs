/*
 * Holds one settings row, made entirely of strings apart from so_staff_cnt, with no logic.
 */
namespace JalnoTra.Model
{
    public class t_system_option
    {
       
        public string so_reg_dept_id { get; set; }

        public string so_reg_dept_name { get; set; }

        public string so_manager { get; set; }

        public string so_address { get; set; }

        /// <summary>
        /// so_staff_cnt is a non-nullable short, so it defaults to 0 and ranges from -32768 to
        /// 32767.
        /// </summary>
        public short so_staff_cnt { get; set; }

        public string so_phone { get; set; }

        public string so_mail_code { get; set; }

        public string so_server_addr { get; set; }

        public string so_email_addr { get; set; }

        public string so_send_server { get; set; }

        public string so_send_email { get; set; }

        public string so_dial_phone { get; set; }

        public string so_dial_userid { get; set; }

        /// <summary>
        /// Password fields here are ordinary strings, returned exactly as assigned.
        /// </summary>
        public string so_dial_password { get; set; }

        public string so_server_name { get; set; }

        /// <summary>
        /// so_server_name, so_database, so_logid and so_logpass are four independent strings;
        /// nothing here joins them into one value.
        /// </summary>
        public string so_database { get; set; }

        public string so_logid { get; set; }

        public string so_logpass { get; set; }

        public string so_send_type { get; set; }

        public string so_send_no { get; set; }

        public string so_memo { get; set; }
    }
}
