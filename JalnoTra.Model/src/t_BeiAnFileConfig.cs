using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 企业用章备案配置实体
    /// </summary>
    public class t_BeiAnFileConfig
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long BeiAnFileConfigId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 模版编号
        /// </summary>
        public string FileNumber { get; set; }

        /// <summary>
        /// 地区
        /// </summary>
        public string Region { get; set; }

        /// <summary>
        /// 类型
        /// 1,公章模版和说明
        /// 2,法定章模版和说明
        /// 3,授权委托书
        /// 4,工商营业执照
        /// 5,经办人证明
        /// 6,经办人身份证复印件
        /// 7,民营企业
        /// 8,国有企业
        /// 9,外商独资及投资企业
        /// 10,外商企业代表处
        /// 11,外国企业常驻代表处
        /// 12,部队
        /// 13,国过有学校
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int? Sort { get; set; }

        /// <summary>
        /// 模版文件地址
        /// </summary>
        public string TemplateURL { get; set; }


        /// <summary>
        /// 描述
        /// </summary>
        public string Desc { get; set; }

        /// <summary>
        /// 第二个描述
        /// </summary>
        public string SecDesc { get; set; }

        /// <summary>
        /// 需要份数
        /// </summary>
        public int? Count { get; set; }

        /// <summary>
        /// 是否在小程序条件
        /// </summary>
        public bool? Mini { get; set; }

        /// <summary>
        /// 是否在pc条件
        /// </summary>
        public bool? PC { get; set; }

        /// <summary>
        /// 类型
        /// 图片Picture,模板Template
        /// </summary>
        public string Kind { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int? Page { get; set; }
    }
}
