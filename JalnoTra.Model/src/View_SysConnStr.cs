/*
 * Holds a region's identifier, its name and a Memo2 text value, as plain settable properties.
 */
namespace JalnoTra.Model
{
    public class  View_SysConnStr
    {
        public string RegionId { get; set; }

        public string RegionName { get; set; }

        public string Memo2 { get; set; }
    }
}
