#pragma warning disable 1591

namespace SignetInternet_DataLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SignetDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class t_Signet_CertificateRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issct_memoNull() {
                return this.IsNull(this.tablet_Signet_Certificate.sct_memoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsct_memoNull() {
                this[this.tablet_Signet_Certificate.sct_memoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_markRow : global::System.Data.DataRow {
            
            private t_signet_markDataTable tablet_signet_mark;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_signet_markRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_signet_mark = ((t_signet_markDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sm_mark_id {
                get {
                    return ((string)(this[this.tablet_signet_mark.sm_mark_idColumn]));
                }
                set {
                    this[this.tablet_signet_mark.sm_mark_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sm_signet_id {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_mark.sm_signet_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_signet_id\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_signet_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sm_content {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_mark.sm_contentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_content\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_contentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sm_category {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_mark.sm_categoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_category\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_categoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sm_definition {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_mark.sm_definitionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_definition\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_definitionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sm_height {
                get {
                    try {
                        return ((decimal)(this[this.tablet_signet_mark.sm_heightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_height\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_heightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sm_width {
                get {
                    try {
                        return ((decimal)(this[this.tablet_signet_mark.sm_widthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_width\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_widthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sm_scan_type {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_mark.sm_scan_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_scan_type\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_scan_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] sm_mark {
                get {
                    try {
                        return ((byte[])(this[this.tablet_signet_mark.sm_markColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_mark\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_markColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sm_is_compressed {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_mark.sm_is_compressedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_is_compressed\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_is_compressedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sm_carve_info {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_mark.sm_carve_infoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_carve_info\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_carve_infoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sm_creator {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_mark.sm_creatorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_creator\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_creatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime sm_create_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablet_signet_mark.sm_create_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_create_date\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_create_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sm_status {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_mark.sm_statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sm_status\' in table \'t_signet_mark\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_mark.sm_statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_signet_idNull() {
                return this.IsNull(this.tablet_signet_mark.sm_signet_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_signet_idNull() {
                this[this.tablet_signet_mark.sm_signet_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_contentNull() {
                return this.IsNull(this.tablet_signet_mark.sm_contentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_contentNull() {
                this[this.tablet_signet_mark.sm_contentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_categoryNull() {
                return this.IsNull(this.tablet_signet_mark.sm_categoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_categoryNull() {
                this[this.tablet_signet_mark.sm_categoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_definitionNull() {
                return this.IsNull(this.tablet_signet_mark.sm_definitionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_definitionNull() {
                this[this.tablet_signet_mark.sm_definitionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_heightNull() {
                return this.IsNull(this.tablet_signet_mark.sm_heightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_heightNull() {
                this[this.tablet_signet_mark.sm_heightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_widthNull() {
                return this.IsNull(this.tablet_signet_mark.sm_widthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_widthNull() {
                this[this.tablet_signet_mark.sm_widthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_scan_typeNull() {
                return this.IsNull(this.tablet_signet_mark.sm_scan_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_scan_typeNull() {
                this[this.tablet_signet_mark.sm_scan_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_markNull() {
                return this.IsNull(this.tablet_signet_mark.sm_markColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_markNull() {
                this[this.tablet_signet_mark.sm_markColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_is_compressedNull() {
                return this.IsNull(this.tablet_signet_mark.sm_is_compressedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_is_compressedNull() {
                this[this.tablet_signet_mark.sm_is_compressedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_carve_infoNull() {
                return this.IsNull(this.tablet_signet_mark.sm_carve_infoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_carve_infoNull() {
                this[this.tablet_signet_mark.sm_carve_infoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_creatorNull() {
                return this.IsNull(this.tablet_signet_mark.sm_creatorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_creatorNull() {
                this[this.tablet_signet_mark.sm_creatorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_create_dateNull() {
                return this.IsNull(this.tablet_signet_mark.sm_create_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_create_dateNull() {
                this[this.tablet_signet_mark.sm_create_dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issm_statusNull() {
                return this.IsNull(this.tablet_signet_mark.sm_statusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsm_statusNull() {
                this[this.tablet_signet_mark.sm_statusColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_rfidRow : global::System.Data.DataRow {
            
            private t_signet_rfidDataTable tablet_signet_rfid;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_signet_rfidRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_signet_rfid = ((t_signet_rfidDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sr_signet_id {
                get {
                    return ((string)(this[this.tablet_signet_rfid.sr_signet_idColumn]));
                }
                set {
                    this[this.tablet_signet_rfid.sr_signet_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sr_rfid_uid {
                get {
                    return ((string)(this[this.tablet_signet_rfid.sr_rfid_uidColumn]));
                }
                set {
                    this[this.tablet_signet_rfid.sr_rfid_uidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime sr_create_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablet_signet_rfid.sr_create_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sr_create_date\' in table \'t_signet_rfid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_rfid.sr_create_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sr_obsolete {
                get {
                    try {
                        return ((bool)(this[this.tablet_signet_rfid.sr_obsoleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sr_obsolete\' in table \'t_signet_rfid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_rfid.sr_obsoleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issr_create_dateNull() {
                return this.IsNull(this.tablet_signet_rfid.sr_create_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsr_create_dateNull() {
                this[this.tablet_signet_rfid.sr_create_dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issr_obsoleteNull() {
                return this.IsNull(this.tablet_signet_rfid.sr_obsoleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsr_obsoleteNull() {
                this[this.tablet_signet_rfid.sr_obsoleteColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_web_userRow : global::System.Data.DataRow {
            
            private t_web_userDataTable tablet_web_user;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_web_userRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_web_user = ((t_web_userDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wu_user_id {
                get {
                    return ((string)(this[this.tablet_web_user.wu_user_idColumn]));
                }
                set {
                    this[this.tablet_web_user.wu_user_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wu_password {
                get {
                    try {
                        return ((string)(this[this.tablet_web_user.wu_passwordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wu_password\' in table \'t_web_user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_web_user.wu_passwordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wu_user_name {
                get {
                    try {
                        return ((string)(this[this.tablet_web_user.wu_user_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wu_user_name\' in table \'t_web_user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_web_user.wu_user_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wu_corp {
                get {
                    try {
                        return ((string)(this[this.tablet_web_user.wu_corpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wu_corp\' in table \'t_web_user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_web_user.wu_corpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wu_adrress {
                get {
                    try {
                        return ((string)(this[this.tablet_web_user.wu_adrressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wu_adrress\' in table \'t_web_user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_web_user.wu_adrressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wu_phone {
                get {
                    try {
                        return ((string)(this[this.tablet_web_user.wu_phoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wu_phone\' in table \'t_web_user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_web_user.wu_phoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wu_post_code {
                get {
                    try {
                        return ((string)(this[this.tablet_web_user.wu_post_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wu_post_code\' in table \'t_web_user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_web_user.wu_post_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iswu_passwordNull() {
                return this.IsNull(this.tablet_web_user.wu_passwordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setwu_passwordNull() {
                this[this.tablet_web_user.wu_passwordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iswu_user_nameNull() {
                return this.IsNull(this.tablet_web_user.wu_user_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setwu_user_nameNull() {
                this[this.tablet_web_user.wu_user_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iswu_corpNull() {
                return this.IsNull(this.tablet_web_user.wu_corpColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setwu_corpNull() {
                this[this.tablet_web_user.wu_corpColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iswu_adrressNull() {
                return this.IsNull(this.tablet_web_user.wu_adrressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setwu_adrressNull() {
                this[this.tablet_web_user.wu_adrressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iswu_phoneNull() {
                return this.IsNull(this.tablet_web_user.wu_phoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setwu_phoneNull() {
                this[this.tablet_web_user.wu_phoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iswu_post_codeNull() {
                return this.IsNull(this.tablet_web_user.wu_post_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setwu_post_codeNull() {
                this[this.tablet_web_user.wu_post_codeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_approve_deptRow : global::System.Data.DataRow {
            
            private t_approve_deptDataTable tablet_approve_dept;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_approve_deptRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_approve_dept = ((t_approve_deptDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ad_reg_dept_id {
                get {
                    return ((string)(this[this.tablet_approve_dept.ad_reg_dept_idColumn]));
                }
                set {
                    this[this.tablet_approve_dept.ad_reg_dept_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ad_reg_dept_name {
                get {
                    try {
                        return ((string)(this[this.tablet_approve_dept.ad_reg_dept_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ad_reg_dept_name\' in table \'t_approve_dept\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_approve_dept.ad_reg_dept_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ad_manager {
                get {
                    try {
                        return ((string)(this[this.tablet_approve_dept.ad_managerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ad_manager\' in table \'t_approve_dept\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_approve_dept.ad_managerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ad_address {
                get {
                    return ((string)(this[this.tablet_approve_dept.ad_addressColumn]));
                }
                set {
                    this[this.tablet_approve_dept.ad_addressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ad_phone {
                get {
                    try {
                        return ((string)(this[this.tablet_approve_dept.ad_phoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ad_phone\' in table \'t_approve_dept\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_approve_dept.ad_phoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ad_mail_code {
                get {
                    try {
                        return ((string)(this[this.tablet_approve_dept.ad_mail_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ad_mail_code\' in table \'t_approve_dept\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_approve_dept.ad_mail_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ad_web_url {
                get {
                    try {
                        return ((string)(this[this.tablet_approve_dept.ad_web_urlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ad_web_url\' in table \'t_approve_dept\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_approve_dept.ad_web_urlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ad_staff_cnt {
                get {
                    try {
                        return ((short)(this[this.tablet_approve_dept.ad_staff_cntColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ad_staff_cnt\' in table \'t_approve_dept\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_approve_dept.ad_staff_cntColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isad_reg_dept_nameNull() {
                return this.IsNull(this.tablet_approve_dept.ad_reg_dept_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setad_reg_dept_nameNull() {
                this[this.tablet_approve_dept.ad_reg_dept_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isad_managerNull() {
                return this.IsNull(this.tablet_approve_dept.ad_managerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setad_managerNull() {
                this[this.tablet_approve_dept.ad_managerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isad_phoneNull() {
                return this.IsNull(this.tablet_approve_dept.ad_phoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setad_phoneNull() {
                this[this.tablet_approve_dept.ad_phoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isad_mail_codeNull() {
                return this.IsNull(this.tablet_approve_dept.ad_mail_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setad_mail_codeNull() {
                this[this.tablet_approve_dept.ad_mail_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isad_web_urlNull() {
                return this.IsNull(this.tablet_approve_dept.ad_web_urlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setad_web_urlNull() {
                this[this.tablet_approve_dept.ad_web_urlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isad_staff_cntNull() {
                return this.IsNull(this.tablet_approve_dept.ad_staff_cntColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setad_staff_cntNull() {
                this[this.tablet_approve_dept.ad_staff_cntColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_user_dept_relationshipRow : global::System.Data.DataRow {
            
            private t_user_dept_relationshipDataTable tablet_user_dept_relationship;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_user_dept_relationshipRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_user_dept_relationship = ((t_user_dept_relationshipDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string t_fun_guid {
                get {
                    return ((string)(this[this.tablet_user_dept_relationship.t_fun_guidColumn]));
                }
                set {
                    this[this.tablet_user_dept_relationship.t_fun_guidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string t_wu_user_id {
                get {
                    return ((string)(this[this.tablet_user_dept_relationship.t_wu_user_idColumn]));
                }
                set {
                    this[this.tablet_user_dept_relationship.t_wu_user_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string t_ad_reg_dept_id {
                get {
                    return ((string)(this[this.tablet_user_dept_relationship.t_ad_reg_dept_idColumn]));
                }
                set {
                    this[this.tablet_user_dept_relationship.t_ad_reg_dept_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string t_fun_demo {
                get {
                    try {
                        return ((string)(this[this.tablet_user_dept_relationship.t_fun_demoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t_fun_demo\' in table \'t_user_dept_relationship\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_user_dept_relationship.t_fun_demoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ad_reg_dept_name {
                get {
                    try {
                        return ((string)(this[this.tablet_user_dept_relationship.ad_reg_dept_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ad_reg_dept_name\' in table \'t_user_dept_relationship\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_user_dept_relationship.ad_reg_dept_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ist_fun_demoNull() {
                return this.IsNull(this.tablet_user_dept_relationship.t_fun_demoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sett_fun_demoNull() {
                this[this.tablet_user_dept_relationship.t_fun_demoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isad_reg_dept_nameNull() {
                return this.IsNull(this.tablet_user_dept_relationship.ad_reg_dept_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setad_reg_dept_nameNull() {
                this[this.tablet_user_dept_relationship.ad_reg_dept_nameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SignetStatisticByTypeRow : global::System.Data.DataRow {
            
            private SignetStatisticByTypeDataTable tableSignetStatisticByType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignetStatisticByTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignetStatisticByType = ((SignetStatisticByTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string st_signet_type {
                get {
                    return ((string)(this[this.tableSignetStatisticByType.st_signet_typeColumn]));
                }
                set {
                    this[this.tableSignetStatisticByType.st_signet_typeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
