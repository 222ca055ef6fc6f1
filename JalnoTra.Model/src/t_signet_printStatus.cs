namespace JalnoTra.Model
{
    /// <summary>
    /// 印章制作状态
    /// </summary>
    public class t_signet_printStatus
    {
        #region  .Net 标准属性

        /// <summary>
        /// 印章编号
        /// </summary>
        public string sp_signet_id { get; set; }
        /// <summary>
        /// 印章是否已制作
        /// </summary>
        public bool sp_signet_printed { get; set; }

        #endregion
    }
}
