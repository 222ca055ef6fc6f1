namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Queue row for moving one record, identified by table name and primary key.
    /// </summary>
    public class T_DataTransfer {
        /// <summary>
        ///ID
        /// </summary>
        public long ID {
            get; set;
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName {
            get; set;
        }

        /// <summary>
        ///主键ID
        /// </summary>
        public string PrimaryKeyID {
            // Key value and its type are both strings, so any typing is handled by the reader.
            get; set;
        }

        /// <summary>
        ///主键类型
        /// </summary>
        public string PrimaryKeyType {
            get; set;
        }

        /// <summary>
        ///键值
        /// </summary>
        public string KeyValue {
            get; set;
        }

        /// <summary>
        ///记录状态
        /// </summary>
        public string RecordStatus {
            get; set;
        }

        /// <summary>
        ///记录时间
        /// </summary>
        public System.DateTime RecordDate {
            // Non-nullable record time.
            get; set;
        }

        public string ExcuteStatus {
            // Spelled "Excute"; the column name must match.
            get; set;
        }

        /// <summary>
        ///执行时间
        /// </summary>
        public System.Nullable<DateTime> ExcuteDate {
            // Null until the transfer runs.
            get; set;
        }
    }
}
