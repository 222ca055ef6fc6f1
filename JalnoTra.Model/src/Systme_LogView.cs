/*
 * Carries the same five fields as Sys_Log plus one extra time value.
 */
using System;

namespace JalnoTra.Model
{
    public class Systme_LogView
    {
        public long LogID { get; set; }

        public string EditUser { get; set; }

        public DateTime EditTime { get; set; }

        public string EditContent { get; set; }

        public string EditType { get; set; }

        /// <summary>
        /// Non-nullable, so a filter with no upper bound carries DateTime.MinValue unless the
        /// caller sets it.
        /// </summary>
        public DateTime EditTimeTo { get; set; }        //特殊字段，用于时间端查询
    }
}
