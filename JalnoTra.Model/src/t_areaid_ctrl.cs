/*
 * Keeps a current id string for each area id and name.
 */
namespace JalnoTra.Model
{
    public class t_areaid_ctrl
    {
        public string ai_areaid { get; set; }

        public string ai_areaname { get; set; }

        public string ai_current_id { get; set; }
    }
}
