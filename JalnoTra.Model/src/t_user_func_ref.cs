/*
 * Holds a user id, a function id and a flag.
 */
namespace JalnoTra.Model
{
    public class t_user_func_ref
    {
        public string ufr_user_id { get; set; }
        public string ufr_func_id { get; set; }
        /// <summary>
        /// ufr_can_use is a non-nullable bool, so a new instance starts as false.
        /// </summary>
        public bool ufr_can_use { get; set; }
    }
}
