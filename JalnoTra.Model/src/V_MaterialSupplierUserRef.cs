using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Links a user to a material supplier. UserID is an int, while MaterialSupplierID is a Guid,
    /// as in the other supplier views.
    /// </summary>
    public class V_MaterialSupplierUserRef
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// 用户编号
        /// </summary>
        public int UserID { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public Guid MaterialSupplierID { get; set; }     
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string MaterialSupplierName { get; set; }
    }
}
