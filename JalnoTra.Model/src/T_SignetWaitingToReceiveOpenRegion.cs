/*
 * Holds a region's RegionId and RegionName as two settable strings, both null until assigned.
 */
namespace JalnoTra.Model
{
    public partial class T_SignetWaitingToReceiveOpenRegion
    {
        public string RegionId { get; set; }
        public string RegionName { get; set; }
    }
}
