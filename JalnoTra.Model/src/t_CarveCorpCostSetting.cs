/*
 * Per-company count settings in four pairs of a count and a total; the first two pairs are
 * non-nullable ints that default to zero, the last two are nullable.
 */
namespace JalnoTra.Model
{
    /// <summary>
    /// 制章公司费用
    /// </summary>
    public class t_CarveCorpCostSetting
    {
        public long Id { get; set; }


        public string CacCorpId { get; set; }

        /// <summary>
        /// 云盾使用次数设置
        /// </summary>
        public int YUN_Count { get; set; }

        /// <summary>
        /// 授权码设置
        /// </summary>
        public int kEY_Count { get; set; }

        /// <summary>
        /// Total that pairs with YUN_Count, the same layout t_CarveCorpCost uses.
        /// </summary>
        public int YUNAll_Count { get; set; }
        /// <summary>
        /// 授权码充总值次数
        /// </summary>
        public int kEYAll_Count { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from a configured value of zero.
        /// </summary>
        public int? Times_Count { get; set; }

        public int? TimesAll_Count { get; set; }

        /// <summary>
        /// 配套制作数量
        /// </summary>
        public int? Suit_Count { get; set; }

        public int? SuitAll_Count { get; set; }
    }
}
