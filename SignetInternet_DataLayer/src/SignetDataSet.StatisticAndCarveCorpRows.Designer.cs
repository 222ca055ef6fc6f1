namespace SignetInternet_DataLayer {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SignetDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SignetStatisticByTypeRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string st_description {
                get {
                    try {
                        return ((string)(this[this.tableSignetStatisticByType.st_descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'st_description\' in table \'SignetStatisticByType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignetStatisticByType.st_descriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int reg_cnt {
                get {
                    try {
                        return ((int)(this[this.tableSignetStatisticByType.reg_cntColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reg_cnt\' in table \'SignetStatisticByType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignetStatisticByType.reg_cntColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int deliver_cnt {
                get {
                    try {
                        return ((int)(this[this.tableSignetStatisticByType.deliver_cntColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deliver_cnt\' in table \'SignetStatisticByType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignetStatisticByType.deliver_cntColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cancel_cnt {
                get {
                    try {
                        return ((int)(this[this.tableSignetStatisticByType.cancel_cntColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cancel_cnt\' in table \'SignetStatisticByType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignetStatisticByType.cancel_cntColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int delete_cnt {
                get {
                    try {
                        return ((int)(this[this.tableSignetStatisticByType.delete_cntColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'delete_cnt\' in table \'SignetStatisticByType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignetStatisticByType.delete_cntColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int loss_cnt {
                get {
                    try {
                        return ((int)(this[this.tableSignetStatisticByType.loss_cntColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loss_cnt\' in table \'SignetStatisticByType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignetStatisticByType.loss_cntColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int total_cnt {
                get {
                    try {
                        return ((int)(this[this.tableSignetStatisticByType.total_cntColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total_cnt\' in table \'SignetStatisticByType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSignetStatisticByType.total_cntColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isst_descriptionNull() {
                return this.IsNull(this.tableSignetStatisticByType.st_descriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setst_descriptionNull() {
                this[this.tableSignetStatisticByType.st_descriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreg_cntNull() {
                return this.IsNull(this.tableSignetStatisticByType.reg_cntColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreg_cntNull() {
                this[this.tableSignetStatisticByType.reg_cntColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdeliver_cntNull() {
                return this.IsNull(this.tableSignetStatisticByType.deliver_cntColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdeliver_cntNull() {
                this[this.tableSignetStatisticByType.deliver_cntColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscancel_cntNull() {
                return this.IsNull(this.tableSignetStatisticByType.cancel_cntColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcancel_cntNull() {
                this[this.tableSignetStatisticByType.cancel_cntColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdelete_cntNull() {
                return this.IsNull(this.tableSignetStatisticByType.delete_cntColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdelete_cntNull() {
                this[this.tableSignetStatisticByType.delete_cntColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isloss_cntNull() {
                return this.IsNull(this.tableSignetStatisticByType.loss_cntColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setloss_cntNull() {
                this[this.tableSignetStatisticByType.loss_cntColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istotal_cntNull() {
                return this.IsNull(this.tableSignetStatisticByType.total_cntColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settotal_cntNull() {
                this[this.tableSignetStatisticByType.total_cntColumn] = global::System.Convert.DBNull;
            }
        }
		
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignetStatisticByCorTypeRow : global::System.Data.DataRow {
            private SignetStatisticByCorTypeDataTable tableSignetStatisticByCorType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignetStatisticByCorTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignetStatisticByCorType = ((SignetStatisticByCorTypeDataTable)(this.Table));
            }
        }
		
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignetStatisticByCorClassRow : global::System.Data.DataRow {
            private SignetStatisticByCorClassDataTable tableSignetStatisticByCorClass;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignetStatisticByCorClassRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignetStatisticByCorClass = ((SignetStatisticByCorClassDataTable)(this.Table));
            }
        }
		
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_carve_corpRow : global::System.Data.DataRow {
            private t_carve_corpDataTable tablet_carve_corp;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_carve_corpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_carve_corp = ((t_carve_corpDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_corp_id {
                get {
                    return ((string)(this[this.tablet_carve_corp.cac_corp_idColumn]));
                }
                set {
                    this[this.tablet_carve_corp.cac_corp_idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_corp_name {
                get {
                    return ((string)(this[this.tablet_carve_corp.cac_corp_nameColumn]));
                }
                set {
                    this[this.tablet_carve_corp.cac_corp_nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_full_name {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_full_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_full_name\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_full_nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_alias_name {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_alias_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_alias_name\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_alias_nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_sort_id {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_sort_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_sort_id\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_sort_idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_area_id {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_area_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_area_id\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_area_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_boss {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_bossColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_boss\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_bossColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_boss_idcard {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_boss_idcardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_boss_idcard\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_boss_idcardColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_address {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_addressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_address\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_addressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_post_code {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_post_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_post_code\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_post_codeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_linker {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_linkerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_linker\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_linkerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_link_way {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_link_wayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_link_way\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_link_wayColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_email_addr {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_email_addrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_email_addr\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_email_addrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_email_id_prefix {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_email_id_prefixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_email_id_prefix\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_email_id_prefixColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cac_cur_email_cnt {
                get {
                    return ((int)(this[this.tablet_carve_corp.cac_cur_email_cntColumn]));
                }
                set {
                    this[this.tablet_carve_corp.cac_cur_email_cntColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_status {
                get {
                    return ((string)(this[this.tablet_carve_corp.cac_statusColumn]));
                }
                set {
                    this[this.tablet_carve_corp.cac_statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_memo {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.cac_memoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cac_memo\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.cac_memoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_carve_corp_id {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.se_carve_corp_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_carve_corp_id\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.se_carve_corp_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_reg_dept_id {
                get {
                    try {
                        return ((string)(this[this.tablet_carve_corp.se_reg_dept_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_reg_dept_id\' in table \'t_carve_corp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_carve_corp.se_reg_dept_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_full_nameNull() {
                return this.IsNull(this.tablet_carve_corp.cac_full_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_full_nameNull() {
                this[this.tablet_carve_corp.cac_full_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_alias_nameNull() {
                return this.IsNull(this.tablet_carve_corp.cac_alias_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_alias_nameNull() {
                this[this.tablet_carve_corp.cac_alias_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_sort_idNull() {
                return this.IsNull(this.tablet_carve_corp.cac_sort_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_sort_idNull() {
                this[this.tablet_carve_corp.cac_sort_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_area_idNull() {
                return this.IsNull(this.tablet_carve_corp.cac_area_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_area_idNull() {
                this[this.tablet_carve_corp.cac_area_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_bossNull() {
                return this.IsNull(this.tablet_carve_corp.cac_bossColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_bossNull() {
                this[this.tablet_carve_corp.cac_bossColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_boss_idcardNull() {
                return this.IsNull(this.tablet_carve_corp.cac_boss_idcardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_boss_idcardNull() {
                this[this.tablet_carve_corp.cac_boss_idcardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_addressNull() {
                return this.IsNull(this.tablet_carve_corp.cac_addressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_addressNull() {
                this[this.tablet_carve_corp.cac_addressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_post_codeNull() {
                return this.IsNull(this.tablet_carve_corp.cac_post_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_post_codeNull() {
                this[this.tablet_carve_corp.cac_post_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_linkerNull() {
                return this.IsNull(this.tablet_carve_corp.cac_linkerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_linkerNull() {
                this[this.tablet_carve_corp.cac_linkerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_link_wayNull() {
                return this.IsNull(this.tablet_carve_corp.cac_link_wayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_link_wayNull() {
                this[this.tablet_carve_corp.cac_link_wayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_email_addrNull() {
                return this.IsNull(this.tablet_carve_corp.cac_email_addrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_email_addrNull() {
                this[this.tablet_carve_corp.cac_email_addrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_email_id_prefixNull() {
                return this.IsNull(this.tablet_carve_corp.cac_email_id_prefixColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_email_id_prefixNull() {
                this[this.tablet_carve_corp.cac_email_id_prefixColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscac_memoNull() {
                return this.IsNull(this.tablet_carve_corp.cac_memoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcac_memoNull() {
                this[this.tablet_carve_corp.cac_memoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_carve_corp_idNull() {
                return this.IsNull(this.tablet_carve_corp.se_carve_corp_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_carve_corp_idNull() {
                this[this.tablet_carve_corp.se_carve_corp_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_reg_dept_idNull() {
                return this.IsNull(this.tablet_carve_corp.se_reg_dept_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_reg_dept_idNull() {
                this[this.tablet_carve_corp.se_reg_dept_idColumn] = global::System.Convert.DBNull;
            }
        }
		
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignetStatisticByRegDeptRow : global::System.Data.DataRow {
            private SignetStatisticByRegDeptDataTable tableSignetStatisticByRegDept;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignetStatisticByRegDeptRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignetStatisticByRegDept = ((SignetStatisticByRegDeptDataTable)(this.Table));
            }
        }
		
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignetStatisticByCarveCorpRow : global::System.Data.DataRow {
            private SignetStatisticByCarveCorpDataTable tableSignetStatisticByCarveCorp;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SignetStatisticByCarveCorpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSignetStatisticByCarveCorp = ((SignetStatisticByCarveCorpDataTable)(this.Table));
            }
        }
		
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class sysobjectsRow : global::System.Data.DataRow {
            private sysobjectsDataTable tablesysobjects;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sysobjectsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablesysobjects = ((sysobjectsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tablesysobjects.nameColumn]));
                }
                set {
                    this[this.tablesysobjects.nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablesysobjects.idColumn]));
                }
                set {
                    this[this.tablesysobjects.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string xtype {
                get {
                    try {
                        return ((string)(this[this.tablesysobjects.xtypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'xtype\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.xtypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short uid {
                get {
                    try {
                        return ((short)(this[this.tablesysobjects.uidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uid\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.uidColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short info {
                get {
                    try {
                        return ((short)(this[this.tablesysobjects.infoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'info\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.infoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int status {
                get {
                    try {
                        return ((int)(this[this.tablesysobjects.statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int base_schema_ver {
                get {
                    try {
                        return ((int)(this[this.tablesysobjects.base_schema_verColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'base_schema_ver\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.base_schema_verColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int replinfo {
                get {
                    try {
                        return ((int)(this[this.tablesysobjects.replinfoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'replinfo\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.replinfoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int parent_obj {
                get {
                    return ((int)(this[this.tablesysobjects.parent_objColumn]));
                }
                set {
                    this[this.tablesysobjects.parent_objColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime crdate {
                get {
                    return ((System.DateTime)(this[this.tablesysobjects.crdateColumn]));
                }
                set {
                    this[this.tablesysobjects.crdateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ftcatid {
                get {
                    try {
                        return ((short)(this[this.tablesysobjects.ftcatidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ftcatid\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.ftcatidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int schema_ver {
                get {
                    try {
                        return ((int)(this[this.tablesysobjects.schema_verColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'schema_ver\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.schema_verColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stats_schema_ver {
                get {
                    try {
                        return ((int)(this[this.tablesysobjects.stats_schema_verColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stats_schema_ver\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.stats_schema_verColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string type {
                get {
                    try {
                        return ((string)(this[this.tablesysobjects.typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'type\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short userstat {
                get {
                    try {
                        return ((short)(this[this.tablesysobjects.userstatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'userstat\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.userstatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short sysstat {
                get {
                    try {
                        return ((short)(this[this.tablesysobjects.sysstatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sysstat\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.sysstatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short indexdel {
                get {
                    try {
                        return ((short)(this[this.tablesysobjects.indexdelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'indexdel\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.indexdelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime refdate {
                get {
                    return ((System.DateTime)(this[this.tablesysobjects.refdateColumn]));
                }
                set {
                    this[this.tablesysobjects.refdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int version {
                get {
                    try {
                        return ((int)(this[this.tablesysobjects.versionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'version\' in table \'sysobjects\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesysobjects.versionColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
