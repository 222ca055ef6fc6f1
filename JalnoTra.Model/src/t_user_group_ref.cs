/*
 * Holds user and group ids, each paired with a name.
 */
namespace JalnoTra.Model
{
    public class t_user_group_ref
    {
        
        public string ugr_user_id { get; set; }
      
        public string ugr_group_id { get; set; }
      
        public string ugr_user_name { get; set; }
   
        public string ugr_group_name { get; set; }
    }
}
