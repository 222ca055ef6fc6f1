namespace JalnoTra.Model
{
    /// <summary>
    /// 制章公司费用
    /// </summary>
    public class t_CarveCorpCost
    {
        /// <summary>
        /// Key of the cost row.
        /// </summary>
        public long Id { get; set; }


        /// <summary>
        /// String id of the carving company that owns these counts.
        /// </summary>
        public string CacCorpId { get; set; }

        /// <summary>
        /// 云盾使用次数
        /// </summary>
        public int YUN_Count { get; set; }

        /// <summary>
        /// 授权码
        /// </summary>
        public int kEY_Count { get; set; }

        /// <summary>
        /// Total for YUN_Count with no comment of its own. The current and total counts are stored
        /// side by side.
        /// </summary>
        public int YUNAll_Count { get; set; }
        /// <summary>
        /// 授权码充值次数
        /// </summary>
        public int kEYAll_Count { get; set; }

        /// <summary>
        /// The Times and Suit pairs are nullable, unlike the YUN and kEY pairs.
        /// </summary>
        public int? Times_Count { get; set; }

        public int? TimesAll_Count { get; set; }

        /// <summary>
        /// 配套制作数量
        /// </summary>
        public int? Suit_Count { get; set; }

        public int? SuitAll_Count { get; set; }

        /// <summary>
        ///年卡类型
        /// </summary>
        public string YearType { get; set; }
    }
}
