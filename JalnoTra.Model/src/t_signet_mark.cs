using System;


namespace JalnoTra.Model
{
    /// <summary>
    /// A seal impression image with its size and carving notes.
    /// </summary>
    public class t_signet_mark
    {
        /// <summary>
        /// 图样ID
        /// </summary>
        public string sm_mark_id
        {
            get;
            set;
        }

        /// <summary>
        /// 印章ID
        /// </summary>
        public string sm_signet_id
        {
            get;
            set;
        }

        /// <summary>
        /// 印章内容
        /// </summary>
        public string sm_content
        {
            get;
            set;
        }

        /// <summary>
        /// 印章种类
        /// </summary>
        public string sm_category
        {
            get;
            set;
        }

        /// <summary>
        /// 印章规格
        /// </summary>
        public string sm_definition
        {
            get;
            set;
        }

        /// <summary>
        /// 高mm
        /// </summary>
        public decimal? sm_height
        {
            // Height and width are nullable decimals, so a mark may have no size recorded.
            get;
            set;
        }

        /// <summary>
        /// 宽mm
        /// </summary>
        public decimal? sm_width
        {
            get;
            set;
        }

        /// <summary>
        /// 扫描类型
        /// </summary>
        public string sm_scan_type
        {
            get;
            set;
        }

        /// <summary>
        /// 图样内容
        /// </summary>
        public byte[] sm_mark
        {
            get;
            set;
        }

        /// <summary>
        /// 是否压缩
        /// </summary>
        public string sm_is_compressed
        {
            // A string, not a bool like sf_isCompressed, so comparisons must match the exact
            // stored text.
            get;
            set;
        }

        /// <summary>
        /// 刻制说明
        /// </summary>
        public string sm_carve_info
        {
            get;
            set;
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string sm_creator
        {
            get;
            set;
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? sm_create_date
        {
            get;
            set;
        }

        /// <summary>
        /// 状态
        /// </summary>
        public string sm_status
        {
            get;
            set;
        }
    }
}
