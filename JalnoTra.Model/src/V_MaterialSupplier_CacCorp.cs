using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 供应商单位数量统计
    /// </summary>
    public class V_MaterialSupplier_CacCorp
    {
        /// <summary>
        /// 供应商编码
        /// </summary>
        public Guid MaterialSupplierID { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string MaterialSupplierName { get; set; }
        /// <summary>
        /// 镌刻商
        /// </summary>
        public string cac_corp_id { get; set; }
    }
}
