using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 页面显示使用
    /// </summary>
    public class  View_SignatureRegion
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 镌刻编码
        /// </summary>
        public string SignetId { get; set; }
        /// <summary>
        /// 文档名称
        /// </summary>
        public string DocName { get; set; }
        /// <summary>
        /// 打印时间
        /// </summary>
        public DateTime? PrintDate { get; set; }
        /// <summary>
        /// 打印方式 0代表客户 ，1代表公司，2代表外围机构
        /// </summary>
        public int? PrintType { get; set; }
        /// <summary>
        /// 打印IP
        /// </summary>
        public string PrintIP { get; set; }
        /// <summary>
        /// 状态 1成功，0失败
        /// </summary>
        public int? State { get; set; }
        /// <summary>
        /// 验章成功时间
        /// </summary>
        public DateTime? SuccessDate { get; set; }
        /// <summary>
        /// 操作ID
        /// </summary>
        public int? UserID { get; set; }

        /// <summary>
        /// Undocumented signet content shown with the print record. Nothing here bounds its length
        /// or format.
        /// </summary>
        public string SignetContent { get; set; }
        /// <summary>
        /// 打印者电话
        /// </summary>
        public string Adminphone { get; set; }
        /// <summary>
        /// 分配人Phone
        /// </summary>
        public string AssignPhone { get; set; }
        /// <summary>
        /// 分配人姓名
        /// </summary>
        public string AssignName { get; set; }

        /// <summary>
        /// 区域
        /// </summary>
        public string Region { get; set; }
    }
}
