/*
 * Holds one user row. us_is_group is a plain bool, while the other value-type properties are
 * nullable.
 */
using System;

namespace JalnoTra.Model
{
    public class t_user
    {
        public string us_user_id { get; set; }

        public string us_name { get; set; }

        public string us_description { get; set; }

        public string us_password { get; set; }

        /// <summary>
        /// us_is_group is a non-nullable bool, so a new instance starts as false.
        /// </summary>
        public bool us_is_group { get; set; }

        /// <summary>
        /// byte? allows 0 to 255 or null.
        /// </summary>
        public Nullable<byte> us_grade { get; set; }

        public Nullable<int> us_login_times { get; set; }

        /// <summary>
        /// Nothing in this class compares us_login_times with us_max_login; both are independent
        /// int? values.
        /// </summary>
        public Nullable<int> us_max_login { get; set; }

        public Nullable<bool> us_pwd_need_chg { get; set; }

        public Nullable<System.DateTime> us_expired_date { get; set; }

        public string us_memo { get; set; }
    }
}
