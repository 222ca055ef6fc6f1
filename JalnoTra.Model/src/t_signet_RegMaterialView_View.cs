namespace JalnoTra.Model
{
    /// <summary>
    /// 印章注册材料文件视图
    /// </summary>
    public class t_signet_RegMaterialView_View
    {
        #region  .Net 标准属性

        /// <summary>
        /// 印章编号
        /// </summary>
        public string se_signet_id { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string gc_name { get; set; }
        /// <summary>
        /// 文件说明
        /// </summary>
        public string sf_file_demo { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public long? id { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public string sf_file_type { get; set; }
        /// <summary>
        /// 印章类型对应文件类型
        /// </summary>
        public string st_file_type { get; set; }
        /// <summary>
        /// 是否来自微信申请
        /// </summary>
        public bool? se_is_apply_fromWeChart { get; set; }
        /// <summary>
        /// 是否来自APP申请
        /// </summary>
        public bool? se_is_apply_fromAPP { get; set; }
        /// <summary>
        /// 是否带芯片
        /// </summary>
        public bool? Is_chip { get; set; }

        #endregion
    }
}
