/*
 * Holds four string properties that link a user id to a department id.
 */
namespace JalnoTra.Model
{
    public class t_user_dept_relationship
    {
        public string t_fun_guid { get; set; }
        public string t_wu_user_id { get; set; }
        public string t_ad_reg_dept_id { get; set; }
        public string t_fun_demo { get; set; }
    }
}
