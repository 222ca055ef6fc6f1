/*
 * Serializable signet records; a SignetList wraps a list of SignetsItem, which holds a key serial,
 * impression image data, assignment details and company and region fields.
 */
using System;
using System.Collections.Generic;

namespace SelvaRa.Models.API.ESignet
{
    /// <summary>
    /// [Serializable] lets BinaryFormatter-style serializers handle the type; JSON serializers do
    /// not need it.
    /// </summary>
    [Serializable]
    public class SignetsItem
    {
        public string KeySn { get; set; }

        public string SignetName { get; set; }

        public string ImpressionBase64 { get; set; }

        public string IsAssign { get; set; }

        public string IsHandwriting { get; set; }

        public string Impression_W { get; set; }

        public string Impression_H { get; set; }

        public string AdminPhone { get; set; }

        public string AssignPhone { get; set; }

        public string CorpName { get; set; }

        public string CreditCode { get; set; }

        public string RegionCode { get; set; }

        public string RegionName { get; set; }

        public string AssignCount { get; set; }

        public string AssignEndTime { get; set; }

        public string CAType { get; set; }

        /// <summary>
        /// This field is an int and starts at 1 on construction, unlike the string flags above, so
        /// a payload that omits it leaves it at 1 rather than 0.
        /// </summary>
        public int IsTimesSign { get; set; } = 1;

        /// <summary>
        /// 印章可多次次数
        /// </summary>
        public int TimesSignCount { get; set;
        }

        /// <summary>
        /// 印章ID
        /// </summary>
        public string ESignetID { get; set;
        }

        /// <summary>
        /// 多次签章ID
        /// </summary>
        public string ESignetTimesSignID { get; set; }
    }
    [Serializable]
    public class SignetList
    {
        /// <summary>
        /// Stays null until a caller or deserializer assigns it.
        /// </summary>
        public List<SignetsItem> Signets { get; set; }
    }
}
