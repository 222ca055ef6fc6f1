/*
 * One signet's status and key data, with status text paired with status IDs, key serial and
 * password, authorization, and its validity dates and duration.
 */
using System;

namespace SelvaRa.Models.API.ESignet
{
    public class SignetMod
    {
        public string Content { get; set; }

        public string Status { get; set; }

        public string StatusId { get; set; }

        public string SignetStatus { get; set; }

        public string SignetStatusId { get; set; }

        public string Image { get; set; }

        public string SignetId { get; set; }

        public string KeySN { get; set; }

        public string KeySNPwd { get; set; }

        public int IsAuth { get; set; }

        public string AuthId { get; set; }

        public DateTime EffectiveDate { get; set; }

        /// <summary>
        /// Nullable, unlike EffectiveDate, so an unset delivery date stays null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? DeliverDate { get; set; }

        public decimal ValidDuration { get; set; }

        public string OrderNO { get; set; }

        public string BeiAn { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// A stored flag that is not computed from EndDate, so the two are set independently.
        /// </summary>
        public bool IsEnd { get; set; }
    }
}
