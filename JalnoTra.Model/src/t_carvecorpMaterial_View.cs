namespace JalnoTra.Model
{
    /// <summary>
    /// Material requirements per seal type and carving company.
    /// </summary>
    public class t_carvecorpMaterial_View
    {
        /// <summary>
        /// 印章类型组.
        /// </summary>
        public string gc_code_group { get; set; }

        /// <summary>
        /// 印章类型名称.
        /// </summary>
        public string gc_name { get; set; }

        /// <summary>
        /// 单位标识.
        /// </summary>
        public string cac_corp_id { get; set; }

        /// <summary>
        /// 单位文字名称.
        /// </summary>
        public string cac_corp_name { get; set; }

        /// <summary>
        /// 资质标识.
        /// </summary>
        public string SignetMaterialID { get; set; }

        /// <summary>
        /// 说明.
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 流水号.
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// 印章类型.
        /// </summary>
        public string gc_id { get; set; }
    }
}
