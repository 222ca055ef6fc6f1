#pragma warning disable 1591

namespace SignetInternet_DataLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SignetDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class sysobjectsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int deltrig {
                get {
                    try {
                        return ((int)(this[this.tablesysobjects.deltrigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deltrig\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.deltrigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int instrig {
                get {
                    try {
                        return ((int)(this[this.tablesysobjects.instrigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'instrig\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.instrigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int updtrig {
                get {
                    try {
                        return ((int)(this[this.tablesysobjects.updtrigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'updtrig\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.updtrigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int seltrig {
                get {
                    try {
                        return ((int)(this[this.tablesysobjects.seltrigColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'seltrig\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.seltrigColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int category {
                get {
                    try {
                        return ((int)(this[this.tablesysobjects.categoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'category\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.categoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short cache {
                get {
                    try {
                        return ((short)(this[this.tablesysobjects.cacheColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cache\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.cacheColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsxtypeNull() {
                return this.IsNull(this.tablesysobjects.xtypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxtypeNull() {
                this[this.tablesysobjects.xtypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuidNull() {
                return this.IsNull(this.tablesysobjects.uidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuidNull() {
                this[this.tablesysobjects.uidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinfoNull() {
                return this.IsNull(this.tablesysobjects.infoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinfoNull() {
                this[this.tablesysobjects.infoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatusNull() {
                return this.IsNull(this.tablesysobjects.statusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatusNull() {
                this[this.tablesysobjects.statusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbase_schema_verNull() {
                return this.IsNull(this.tablesysobjects.base_schema_verColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbase_schema_verNull() {
                this[this.tablesysobjects.base_schema_verColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreplinfoNull() {
                return this.IsNull(this.tablesysobjects.replinfoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreplinfoNull() {
                this[this.tablesysobjects.replinfoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsftcatidNull() {
                return this.IsNull(this.tablesysobjects.ftcatidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetftcatidNull() {
                this[this.tablesysobjects.ftcatidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isschema_verNull() {
                return this.IsNull(this.tablesysobjects.schema_verColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setschema_verNull() {
                this[this.tablesysobjects.schema_verColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstats_schema_verNull() {
                return this.IsNull(this.tablesysobjects.stats_schema_verColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstats_schema_verNull() {
                this[this.tablesysobjects.stats_schema_verColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstypeNull() {
                return this.IsNull(this.tablesysobjects.typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypeNull() {
                this[this.tablesysobjects.typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuserstatNull() {
                return this.IsNull(this.tablesysobjects.userstatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuserstatNull() {
                this[this.tablesysobjects.userstatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssysstatNull() {
                return this.IsNull(this.tablesysobjects.sysstatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsysstatNull() {
                this[this.tablesysobjects.sysstatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsindexdelNull() {
                return this.IsNull(this.tablesysobjects.indexdelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetindexdelNull() {
                this[this.tablesysobjects.indexdelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsversionNull() {
                return this.IsNull(this.tablesysobjects.versionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetversionNull() {
                this[this.tablesysobjects.versionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeltrigNull() {
                return this.IsNull(this.tablesysobjects.deltrigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeltrigNull() {
                this[this.tablesysobjects.deltrigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinstrigNull() {
                return this.IsNull(this.tablesysobjects.instrigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinstrigNull() {
                this[this.tablesysobjects.instrigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsupdtrigNull() {
                return this.IsNull(this.tablesysobjects.updtrigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetupdtrigNull() {
                this[this.tablesysobjects.updtrigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsseltrigNull() {
                return this.IsNull(this.tablesysobjects.seltrigColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetseltrigNull() {
                this[this.tablesysobjects.seltrigColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscategoryNull() {
                return this.IsNull(this.tablesysobjects.categoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcategoryNull() {
                this[this.tablesysobjects.categoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscacheNull() {
                return this.IsNull(this.tablesysobjects.cacheColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcacheNull() {
                this[this.tablesysobjects.cacheColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_monitorRow : global::System.Data.DataRow {
            
            private t_signet_monitorDataTable tablet_signet_monitor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_signet_monitorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_signet_monitor = ((t_signet_monitorDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sm_reg_dept_id {
                get {
                    return ((string)(this[this.tablet_signet_monitor.sm_reg_dept_idColumn]));
                }
                set {
                    this[this.tablet_signet_monitor.sm_reg_dept_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ad_reg_dept_name {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_monitor.ad_reg_dept_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ad_reg_dept_name\' in table \'t_signet_monitor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_monitor.ad_reg_dept_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sm_upload_frequency {
                get {
                    return ((int)(this[this.tablet_signet_monitor.sm_upload_frequencyColumn]));
                }
                set {
                    this[this.tablet_signet_monitor.sm_upload_frequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime sm_last_UploadDate {
                get {
                    return ((global::System.DateTime)(this[this.tablet_signet_monitor.sm_last_UploadDateColumn]));
                }
                set {
                    this[this.tablet_signet_monitor.sm_last_UploadDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sm_status {
                get {
                    return ((bool)(this[this.tablet_signet_monitor.sm_statusColumn]));
                }
                set {
                    this[this.tablet_signet_monitor.sm_statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isad_reg_dept_nameNull() {
                return this.IsNull(this.tablet_signet_monitor.ad_reg_dept_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setad_reg_dept_nameNull() {
                this[this.tablet_signet_monitor.ad_reg_dept_nameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_cancel_infoRow : global::System.Data.DataRow {
            
            private t_signet_cancel_infoDataTable tablet_signet_cancel_info;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_signet_cancel_infoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_signet_cancel_info = ((t_signet_cancel_infoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sci_signet_id {
                get {
                    return ((string)(this[this.tablet_signet_cancel_info.sci_signet_idColumn]));
                }
                set {
                    this[this.tablet_signet_cancel_info.sci_signet_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sci_applicant {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_cancel_info.sci_applicantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sci_applicant\' in table \'t_signet_cancel_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_cancel_info.sci_applicantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime sci_apply_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablet_signet_cancel_info.sci_apply_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sci_apply_date\' in table \'t_signet_cancel_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_cancel_info.sci_apply_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sci_approver {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_cancel_info.sci_approverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sci_approver\' in table \'t_signet_cancel_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_cancel_info.sci_approverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sci_who_cancel {
                get {
                    return ((string)(this[this.tablet_signet_cancel_info.sci_who_cancelColumn]));
                }
                set {
                    this[this.tablet_signet_cancel_info.sci_who_cancelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime sci_cancel_date {
                get {
                    return ((global::System.DateTime)(this[this.tablet_signet_cancel_info.sci_cancel_dateColumn]));
                }
                set {
                    this[this.tablet_signet_cancel_info.sci_cancel_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sci_cancel_type {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_cancel_info.sci_cancel_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sci_cancel_type\' in table \'t_signet_cancel_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_cancel_info.sci_cancel_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sci_cancel_reason {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_cancel_info.sci_cancel_reasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sci_cancel_reason\' in table \'t_signet_cancel_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_cancel_info.sci_cancel_reasonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sci_memo {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_cancel_info.sci_memoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sci_memo\' in table \'t_signet_cancel_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_cancel_info.sci_memoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issci_applicantNull() {
                return this.IsNull(this.tablet_signet_cancel_info.sci_applicantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsci_applicantNull() {
                this[this.tablet_signet_cancel_info.sci_applicantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issci_apply_dateNull() {
                return this.IsNull(this.tablet_signet_cancel_info.sci_apply_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsci_apply_dateNull() {
                this[this.tablet_signet_cancel_info.sci_apply_dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issci_approverNull() {
                return this.IsNull(this.tablet_signet_cancel_info.sci_approverColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsci_approverNull() {
                this[this.tablet_signet_cancel_info.sci_approverColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issci_cancel_typeNull() {
                return this.IsNull(this.tablet_signet_cancel_info.sci_cancel_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsci_cancel_typeNull() {
                this[this.tablet_signet_cancel_info.sci_cancel_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issci_cancel_reasonNull() {
                return this.IsNull(this.tablet_signet_cancel_info.sci_cancel_reasonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsci_cancel_reasonNull() {
                this[this.tablet_signet_cancel_info.sci_cancel_reasonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issci_memoNull() {
                return this.IsNull(this.tablet_signet_cancel_info.sci_memoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsci_memoNull() {
                this[this.tablet_signet_cancel_info.sci_memoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class t_signet_loss_logRow : global::System.Data.DataRow {
            
            private t_signet_loss_logDataTable tablet_signet_loss_log;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_signet_loss_logRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_signet_loss_log = ((t_signet_loss_logDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_loss_id {
                get {
                    return ((string)(this[this.tablet_signet_loss_log.sll_loss_idColumn]));
                }
                set {
                    this[this.tablet_signet_loss_log.sll_loss_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_signet_id {
                get {
                    return ((string)(this[this.tablet_signet_loss_log.sll_signet_idColumn]));
                }
                set {
                    this[this.tablet_signet_loss_log.sll_signet_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_loss_applicant {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_loss_log.sll_loss_applicantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_loss_applicant\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_loss_applicantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_loss_type {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_loss_log.sll_loss_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_loss_type\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_loss_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_loss_reason {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_loss_log.sll_loss_reasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_loss_reason\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_loss_reasonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_loss_approver {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_loss_log.sll_loss_approverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_loss_approver\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_loss_approverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime sll_loss_date {
                get {
                    return ((global::System.DateTime)(this[this.tablet_signet_loss_log.sll_loss_dateColumn]));
                }
                set {
                    this[this.tablet_signet_loss_log.sll_loss_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_creator {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_loss_log.sll_creatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_creator\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_creatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime sll_create_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablet_signet_loss_log.sll_create_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_create_date\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_create_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_unloss_applicant {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_loss_log.sll_unloss_applicantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_unloss_applicant\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_unloss_applicantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_unloss_type {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_loss_log.sll_unloss_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_unloss_type\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_unloss_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_unloss_reason {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_loss_log.sll_unloss_reasonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_unloss_reason\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_unloss_reasonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_unloss_approver {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_loss_log.sll_unloss_approverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_unloss_approver\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_unloss_approverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_unloss_creator {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_loss_log.sll_unloss_creatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_unloss_creator\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_unloss_creatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime sll_unloss_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablet_signet_loss_log.sll_unloss_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_unloss_date\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_unloss_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_status {
                get {
                    return ((string)(this[this.tablet_signet_loss_log.sll_statusColumn]));
                }
                set {
                    this[this.tablet_signet_loss_log.sll_statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sll_memo {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_loss_log.sll_memoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sll_memo\' in table \'t_signet_loss_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_loss_log.sll_memoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_loss_applicantNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_loss_applicantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_loss_applicantNull() {
                this[this.tablet_signet_loss_log.sll_loss_applicantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_loss_typeNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_loss_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_loss_typeNull() {
                this[this.tablet_signet_loss_log.sll_loss_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_loss_reasonNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_loss_reasonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_loss_reasonNull() {
                this[this.tablet_signet_loss_log.sll_loss_reasonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_loss_approverNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_loss_approverColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_loss_approverNull() {
                this[this.tablet_signet_loss_log.sll_loss_approverColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_creatorNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_creatorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_creatorNull() {
                this[this.tablet_signet_loss_log.sll_creatorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_create_dateNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_create_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_create_dateNull() {
                this[this.tablet_signet_loss_log.sll_create_dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_unloss_applicantNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_unloss_applicantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_unloss_applicantNull() {
                this[this.tablet_signet_loss_log.sll_unloss_applicantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_unloss_typeNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_unloss_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_unloss_typeNull() {
                this[this.tablet_signet_loss_log.sll_unloss_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_unloss_reasonNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_unloss_reasonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_unloss_reasonNull() {
                this[this.tablet_signet_loss_log.sll_unloss_reasonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_unloss_approverNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_unloss_approverColumn);
            }
        }
    }
}

#pragma warning restore 1591
