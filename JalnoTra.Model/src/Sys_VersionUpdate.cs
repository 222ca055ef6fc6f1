using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 记录各个项目更新包中的版本信息
    /// </summary>
    public class Sys_VersionUpdate
    {

        /// <summary>
        /// Key of this version row.
        /// </summary>
        public long VersionUpdateId { get; set; }
        /// <summary>
        /// Windows,Android,IOS
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 印项生成器,电子印章
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Version kept as a string, so "1.10" sorts before "1.9" as text.
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 下载地址
        /// </summary>
        public string packageUrl { get; set; }
    }
}
