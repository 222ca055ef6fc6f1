using Newtonsoft.Json;

namespace JalnoTra.Common
{
    /// <summary>
    /// JSON 序列化帮助类（基于 Newtonsoft.Json）
    /// </summary>
    public class JSONHelper
    {
        /// <summary>
        /// 对象转 JSON 字符串
        /// </summary>
        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// 对象转 JSON 字符串（Newtonsoft.Json）
        /// </summary>
        public static string ToJsonByNewtonsoft(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
