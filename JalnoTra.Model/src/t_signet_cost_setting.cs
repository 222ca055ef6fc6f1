/*
 * Maps a MaterialType and SignetType string pair to a decimal Cost and a Memo.
 */
namespace JalnoTra.Model
{
    public partial class t_signet_cost_setting
    {
        public string MaterialType { get; set; }
        public string SignetType { get; set; }
        public decimal Cost { get; set; }
        public string Memo { get; set; }
    }
}
