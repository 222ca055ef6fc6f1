/*
 * Declares an internal class with only an empty public constructor and no fields or methods.
 */
using JalnoTra.Common;
using JalnoTra.Model;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace JalnoTra.Common.WaterMark
{
    /// <summary>
    /// 规范化印章添加标记信息处理类
    /// </summary>
    internal class SignetMarkFormatHelpV2
    {
        public SignetMarkFormatHelpV2() { }
    }
}
