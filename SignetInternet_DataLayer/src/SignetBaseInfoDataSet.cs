// 补写：登记服务器库的类型化数据集 SignetBaseInfoDataSet（原设计器生成代码未随源码提供），只含 003 按类型读取的表和列。
using System;
using System.Data;

namespace SignetInternet_DataLayer {
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SignetBaseInfoDataSet : DataSet {
        
        /// <summary>
        /// Builds the set with five typed tables and keeps no field for any of them, so callers
        /// reach a table through Tables by its name. Each table's own constructor defines its
        /// columns before the table is added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SignetBaseInfoDataSet() {
            // The set name is separate from the table names. Each table below sets its own
            // TableName in its constructor.
            this.DataSetName = "SignetBaseInfoDataSet";
            // Each table is a new, empty instance. Adding two tables with the same name to one set
            // throws, so every table class must set a distinct TableName.
            base.Tables.Add(new t_general_codeDataTable());
            base.Tables.Add(new t_signet_typeDataTable());
            base.Tables.Add(new t_signet_specificationDataTable());
            base.Tables.Add(new t_carve_corpDataTable());
            // This table has the same single cac_corp_id column as t_carve_corp. It can still sit
            // beside it because its TableName differs.
            base.Tables.Add(new up_SignetInternet_SignetCarvecorpSelectByIDDataTable());
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_general_codeDataTable : TypedTableBase<t_general_codeRow> {
            
            /// <summary>
            /// Defines four string columns. It sets no primary key, unique constraint or defaults,
            /// so duplicate and DBNull values are both accepted.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_general_codeDataTable() {
                this.TableName = "t_general_code";
                this.Columns.Add("gc_code_group", typeof(string));
                this.Columns.Add("gc_id", typeof(string));
                this.Columns.Add("gc_name", typeof(string));
                this.Columns.Add("gc_status", typeof(string));
            }
            
            /// <summary>
            /// Each accessor looks its column up by name on every call. If a column were renamed,
            /// the lookup would return null and the row getters would fail when they use that null
            /// column.
            /// </summary>
            public DataColumn gc_code_groupColumn => this.Columns["gc_code_group"];
            public DataColumn gc_idColumn => this.Columns["gc_id"];
            public DataColumn gc_nameColumn => this.Columns["gc_name"];
            public DataColumn gc_statusColumn => this.Columns["gc_status"];
            
            /// <summary>
            /// Returns the current Rows.Count, so it is 0 for a fresh table.
            /// </summary>
            public int Count => this.Rows.Count;
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// t_general_codeRow. An index outside 0..Count-1 throws from Rows.
            /// </summary>
            public t_general_codeRow this[int index] => ((t_general_codeRow)(this.Rows[index]));
            
            /// <summary>
            /// DataTable calls this whenever it creates a row, including rows added by NewRow and
            /// by adapter fills. Without this override, rows would be plain DataRow objects and the
            /// typed indexer cast would fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_general_codeRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the DataTable machinery, so it must name the same
            /// class that NewRowFromBuilder builds.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(t_general_codeRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class t_general_codeRow : DataRow {
            
            /// <summary>
            /// Holds the owning table, cast once, so the property getters can reach the typed
            /// column accessors without casting Table again.
            /// </summary>
            private t_general_codeDataTable tablet_general_code;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_general_codeRow(DataRowBuilder rb) : 
                    base(rb) {
                // The constructor is internal and is only called from
                // t_general_codeDataTable.NewRowFromBuilder. Table is therefore always that typed
                // table, and this cast cannot fail.
                this.tablet_general_code = ((t_general_codeDataTable)(this.Table));
            }
            
            /// <summary>
            /// This property and the other string properties of this row have no DBNull check. A
            /// null cell makes the string cast throw InvalidCastException directly. They are
            /// read-only here, though cells can still be written through the base DataRow indexer.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gc_code_group {
                get {
                    return ((string)(this[this.tablet_general_code.gc_code_groupColumn]));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gc_id {
                get {
                    return ((string)(this[this.tablet_general_code.gc_idColumn]));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gc_name {
                get {
                    return ((string)(this[this.tablet_general_code.gc_nameColumn]));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gc_status {
                get {
                    return ((string)(this[this.tablet_general_code.gc_statusColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_signet_typeDataTable : TypedTableBase<t_signet_typeRow> {
            
            /// <summary>
            /// Defines five string columns. st_memo is the only one whose row property has a null
            /// check.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_typeDataTable() {
                this.TableName = "t_signet_type";
                this.Columns.Add("st_signet_type", typeof(string));
                this.Columns.Add("st_description", typeof(string));
                this.Columns.Add("st_category", typeof(string));
                this.Columns.Add("st_status", typeof(string));
                this.Columns.Add("st_memo", typeof(string));
            }
            
            public DataColumn st_signet_typeColumn => this.Columns["st_signet_type"];
            public DataColumn st_descriptionColumn => this.Columns["st_description"];
            public DataColumn st_categoryColumn => this.Columns["st_category"];
            public DataColumn st_statusColumn => this.Columns["st_status"];
            public DataColumn st_memoColumn => this.Columns["st_memo"];
            
            public int Count => this.Rows.Count;
            
            public t_signet_typeRow this[int index] => ((t_signet_typeRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_signet_typeRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_signet_typeRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class t_signet_typeRow : DataRow {
            
            /// <summary>
            /// Holds the owning t_signet_typeDataTable, cast once, so the getters below can reach
            /// its column accessors directly.
            /// </summary>
            private t_signet_typeDataTable tablet_signet_type;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_signet_typeRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast is safe only because t_signet_typeDataTable.NewRowFromBuilder is the
                // sole creator of this row type.
                this.tablet_signet_type = ((t_signet_typeDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string st_signet_type {
                get {
                    return ((string)(this[this.tablet_signet_type.st_signet_typeColumn]));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string st_description {
                get {
                    return ((string)(this[this.tablet_signet_type.st_descriptionColumn]));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string st_category {
                get {
                    return ((string)(this[this.tablet_signet_type.st_categoryColumn]));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string st_status {
                get {
                    return ((string)(this[this.tablet_signet_type.st_statusColumn]));
                }
            }
            
            /// <summary>
            /// Unlike the four other string properties, this one catches the cast failure a DBNull
            /// cell causes. It rethrows it as StrongTypingException naming the column and table,
            /// with the original error kept as the inner exception.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string st_memo {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_type.st_memoColumn]));
                    }
                    catch (InvalidCastException e) {
                        // Callers that want to avoid this exception must call Isst_memoNull first.
                        throw new StrongTypingException("The value for column \'st_memo\' in table \'t_signet_type\' is DBNull.", e);
                    }
                }
            }
            
            /// <summary>
            /// Returns true when the cell holds DBNull, which is the case that makes the st_memo
            /// getter throw.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isst_memoNull() {
                return this.IsNull(this.tablet_signet_type.st_memoColumn);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_signet_specificationDataTable : TypedTableBase<t_signet_specificationRow> {
            
            /// <summary>
            /// ss_height, ss_width and ss_charge are decimal columns. Values assigned to them are
            /// converted to decimal by the column, which lets the getters below unbox them with a
            /// plain decimal cast.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_specificationDataTable() {
                this.TableName = "t_signet_specification";
                this.Columns.Add("ss_signet_type", typeof(string));
                this.Columns.Add("ss_specification", typeof(string));
                this.Columns.Add("ss_height", typeof(decimal));
                this.Columns.Add("ss_width", typeof(decimal));
                this.Columns.Add("ss_charge", typeof(decimal));
            }
            
            public DataColumn ss_signet_typeColumn => this.Columns["ss_signet_type"];
            public DataColumn ss_specificationColumn => this.Columns["ss_specification"];
            public DataColumn ss_heightColumn => this.Columns["ss_height"];
            public DataColumn ss_widthColumn => this.Columns["ss_width"];
            public DataColumn ss_chargeColumn => this.Columns["ss_charge"];
            
            public int Count => this.Rows.Count;
            
            public t_signet_specificationRow this[int index] => ((t_signet_specificationRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_signet_specificationRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_signet_specificationRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class t_signet_specificationRow : DataRow {
            
            /// <summary>
            /// Holds the owning t_signet_specificationDataTable, cast once for the getters below.
            /// </summary>
            private t_signet_specificationDataTable tablet_signet_specification;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_signet_specificationRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_signet_specification = ((t_signet_specificationDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ss_signet_type {
                get {
                    return ((string)(this[this.tablet_signet_specification.ss_signet_typeColumn]));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ss_specification {
                get {
                    return ((string)(this[this.tablet_signet_specification.ss_specificationColumn]));
                }
            }
            
            /// <summary>
            /// No DBNull check is made here or in ss_width. A null cell throws InvalidCastException
            /// from the unboxing cast.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ss_height {
                get {
                    return ((decimal)(this[this.tablet_signet_specification.ss_heightColumn]));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ss_width {
                get {
                    return ((decimal)(this[this.tablet_signet_specification.ss_widthColumn]));
                }
            }
            
            /// <summary>
            /// Only ss_charge among the decimal properties turns the DBNull cast failure into
            /// StrongTypingException. Pair it with Isss_chargeNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ss_charge {
                get {
                    try {
                        return ((decimal)(this[this.tablet_signet_specification.ss_chargeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ss_charge\' in table \'t_signet_specification\' is DBNull.", e);
                    }
                }
            }
            
            /// <summary>
            /// Returns true for a DBNull charge, letting callers skip the throwing getter.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isss_chargeNull() {
                return this.IsNull(this.tablet_signet_specification.ss_chargeColumn);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_carve_corpDataTable : TypedTableBase<t_carve_corpRow> {
            
            /// <summary>
            /// Holds just one string column. The table has no key, so the same corporation id can
            /// appear in more than one row.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_carve_corpDataTable() {
                this.TableName = "t_carve_corp";
                this.Columns.Add("cac_corp_id", typeof(string));
            }
            
            public DataColumn cac_corp_idColumn => this.Columns["cac_corp_id"];
            
            public int Count => this.Rows.Count;
            
            public t_carve_corpRow this[int index] => ((t_carve_corpRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_carve_corpRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_carve_corpRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class t_carve_corpRow : DataRow {
            
            private t_carve_corpDataTable tablet_carve_corp;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_carve_corpRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_carve_corp = ((t_carve_corpDataTable)(this.Table));
            }
            
            /// <summary>
            /// There is no DBNull check, so a null cell throws InvalidCastException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_corp_id {
                get {
                    return ((string)(this[this.tablet_carve_corp.cac_corp_idColumn]));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class up_SignetInternet_SignetCarvecorpSelectByIDDataTable : TypedTableBase<up_SignetInternet_SignetCarvecorpSelectByIDRow> {
            
            /// <summary>
            /// The table name matches the stored procedure name. The TableAdapters file fills a
            /// fresh instance of this table from that procedure.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public up_SignetInternet_SignetCarvecorpSelectByIDDataTable() {
                this.TableName = "up_SignetInternet_SignetCarvecorpSelectByID";
                this.Columns.Add("cac_corp_id", typeof(string));
            }
            
            public DataColumn cac_corp_idColumn => this.Columns["cac_corp_id"];
            
            public int Count => this.Rows.Count;
            
            public up_SignetInternet_SignetCarvecorpSelectByIDRow this[int index] => ((up_SignetInternet_SignetCarvecorpSelectByIDRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new up_SignetInternet_SignetCarvecorpSelectByIDRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(up_SignetInternet_SignetCarvecorpSelectByIDRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class up_SignetInternet_SignetCarvecorpSelectByIDRow : DataRow {
            
            /// <summary>
            /// Holds the owning table, cast once in the constructor for the getter below.
            /// </summary>
            private up_SignetInternet_SignetCarvecorpSelectByIDDataTable tableup_SignetInternet_SignetCarvecorpSelectByID;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal up_SignetInternet_SignetCarvecorpSelectByIDRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableup_SignetInternet_SignetCarvecorpSelectByID = ((up_SignetInternet_SignetCarvecorpSelectByIDDataTable)(this.Table));
            }
            
            /// <summary>
            /// This is the only typed value in this row. A DBNull cell throws InvalidCastException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_corp_id {
                get {
                    return ((string)(this[this.tableup_SignetInternet_SignetCarvecorpSelectByID.cac_corp_idColumn]));
                }
            }
        }
    }
}
