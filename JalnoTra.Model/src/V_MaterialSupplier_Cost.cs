using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 供应商金额统计
    /// </summary>
    public class V_MaterialSupplier_Cost
    {
        /// <summary>
        /// YUN
        /// </summary>
        public int? YUN_Count { get; set; }
        /// <summary>
        /// KEY
        /// </summary>
        public int? kEY_Count { get; set; }
        /// <summary>
        /// YUN一次计算
        /// </summary>
        public int? YUNAll_Count { get; set; }
        /// <summary>
        /// KEY一次计算
        /// </summary>
        public int? kEYAll_Count { get; set; }
        /// <summary>
        /// 续期单次计算
        /// </summary>
        public int? Times_Count { get; set; }
        /// <summary>
        /// 全部续期计算
        /// </summary>
        public int? TimesAll_Count { get; set; }
        /// <summary>
        /// 套餐单次计算
        /// </summary>
        public int? Suit_Count { get; set; }
        /// <summary>
        /// 套餐计算
        /// </summary>
        public int? SuitAll_Count { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string MaterialSupplierName { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public Guid MaterialSupplierID { get; set; }
        /// <summary>
        /// 年份类型
        /// </summary>
        public string YearType { get; set; }
    }
}
