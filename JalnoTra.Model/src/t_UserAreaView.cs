/*
 * Holds a user row combined with area fields, with no logic. The four t_ properties have the same
 * names as those in t_user_dept_relationship. UserID is a non-nullable int, so a new instance
 * starts at 0.
 */
using System;

namespace JalnoTra.Model
{
    public class t_UserAreaView
    {
        public string LoginName { get; set; }
        public string t_ad_reg_dept_id { get; set; }
        public string rd_reg_dept_name { get; set; }
        public string rd_memo { get; set; }
        public string t_fun_guid { get; set; }
        public string t_wu_user_id { get; set; }
        public string t_fun_demo { get; set; }
        public string RealName { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// String and string name the same type, System.String.
        /// </summary>
        public String Phone { get; set; }
    }
}
