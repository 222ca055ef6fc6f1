namespace SelvaRa.Models.API.ESignet
{
    /// <summary>
    /// Reports a completed multi-use signing: the seal ID, the multi-use ID, the key serial and the
    /// total count.
    /// </summary>
    public class TimesSignSuccessMod
    {
        /// <summary>
        /// 印章ID
        /// </summary>
        public long ESignetID { get; set; }
        /// <summary>
        /// 印章多次签章ID
        /// </summary>
        public long ESignetTimesSignID { get; set; }
        /// <summary>
        /// KeySN
        /// </summary>
        public string keySN { get; set; }
        /// <summary>
        /// 多次签章总次数
        /// </summary>
        public int Count { get; set; }
    }
}
