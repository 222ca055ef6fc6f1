/*
 * Logs one merge operation: id, type, target object id, execution mode and status strings, a
 * non-nullable MergeDate that reads DateTime.MinValue when unset, a zip file string and a memo.
 */
using System;

namespace JalnoTra.Model
{
    public class t_signet_merge_log
    {
        /// <summary>
        /// 归档ID
        /// </summary>
        public string MergeID
        {
            get;
            set;
        }

        /// <summary>
        /// 归档类型
        /// </summary>
        public string MergeType
        {
            get;
            set;
        }

        /// <summary>
        /// 归档对象ID
        /// </summary>
        public string MergeObjectID
        {
            get;
            set;
        }

        /// <summary>
        /// 归档执行方式
        /// </summary>
        public string MergeExcuteStatus
        {
            get;
            set;
        }

        /// <summary>
        /// 归档状态
        /// </summary>
        public string MergeStatus
        {
            get;
            set;
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime MergeDate
        {
            get;
            set;
        }

        /// <summary>
        /// ZipFile is a string, not bytes, and nothing here fixes what form the string takes.
        /// </summary>
        public string ZipFile
        {
            get;
            set;
        }

        public string MergeMemo
        {
            get;
            set;
        }
    }
}
