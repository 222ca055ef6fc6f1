using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;


namespace SignetInternet_DataLayer {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SignetDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class SignetDataSet : DataSet {
        public delegate void SignetStatisticByCarveCorpRowChangeEventHandler(object sender, SignetStatisticByCarveCorpRowChangeEvent e);
        
        public delegate void SignetStatisticByCorClassRowChangeEventHandler(object sender, SignetStatisticByCorClassRowChangeEvent e);
        
        public delegate void SignetStatisticByCorTypeRowChangeEventHandler(object sender, SignetStatisticByCorTypeRowChangeEvent e);
        
        public delegate void SignetStatisticByRegDeptRowChangeEventHandler(object sender, SignetStatisticByRegDeptRowChangeEvent e);
        
        public delegate void SignetStatisticByTypeRowChangeEventHandler(object sender, SignetStatisticByTypeRowChangeEvent e);
        
        public delegate void sysobjectsRowChangeEventHandler(object sender, sysobjectsRowChangeEvent e);
        
        public delegate void t_Signet_CertificateRowChangeEventHandler(object sender, t_Signet_CertificateRowChangeEvent e);

        public delegate void t_approve_deptRowChangeEventHandler(object sender, t_approve_deptRowChangeEvent e);

        public delegate void t_carve_corpRowChangeEventHandler(object sender, t_carve_corpRowChangeEvent e);

        public delegate void t_signetRowChangeEventHandler(object sender, t_signetRowChangeEvent e);

        public delegate void t_signet_cancel_infoRowChangeEventHandler(object sender, t_signet_cancel_infoRowChangeEvent e);

        public partial class t_signet_loss_logRow : DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_unloss_approverNull() {
                this[this.tablet_signet_loss_log.sll_unloss_approverColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_unloss_creatorNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_unloss_creatorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_unloss_creatorNull() {
                this[this.tablet_signet_loss_log.sll_unloss_creatorColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_unloss_dateNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_unloss_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_unloss_dateNull() {
                this[this.tablet_signet_loss_log.sll_unloss_dateColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issll_memoNull() {
                return this.IsNull(this.tablet_signet_loss_log.sll_memoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsll_memoNull() {
                this[this.tablet_signet_loss_log.sll_memoColumn] = System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_verify_logRow : DataRow {

            private t_signet_verify_logDataTable tablet_signet_verify_log;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_signet_verify_logRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_signet_verify_log = ((t_signet_verify_logDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string svl_serial_id {
                get {
                    return ((string)(this[this.tablet_signet_verify_log.svl_serial_idColumn]));
                }
                set {
                    this[this.tablet_signet_verify_log.svl_serial_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string svl_signet_id {
                get {
                    return ((string)(this[this.tablet_signet_verify_log.svl_signet_idColumn]));
                }
                set {
                    this[this.tablet_signet_verify_log.svl_signet_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string svl_type {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_verify_log.svl_typeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'svl_type\' in table \'t_signet_verify_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_verify_log.svl_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string svl_result {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_verify_log.svl_resultColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'svl_result\' in table \'t_signet_verify_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_verify_log.svl_resultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string svl_description {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_verify_log.svl_descriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'svl_description\' in table \'t_signet_verify_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_verify_log.svl_descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string svl_who_verify {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_verify_log.svl_who_verifyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'svl_who_verify\' in table \'t_signet_verify_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_verify_log.svl_who_verifyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime svl_verify_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablet_signet_verify_log.svl_verify_dateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'svl_verify_date\' in table \'t_signet_verify_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_verify_log.svl_verify_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string svl_status {
                get {
                    return ((string)(this[this.tablet_signet_verify_log.svl_statusColumn]));
                }
                set {
                    this[this.tablet_signet_verify_log.svl_statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string svl_memo {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_verify_log.svl_memoColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'svl_memo\' in table \'t_signet_verify_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_verify_log.svl_memoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool svl_is_send {
                get {
                    return ((bool)(this[this.tablet_signet_verify_log.svl_is_sendColumn]));
                }
                set {
                    this[this.tablet_signet_verify_log.svl_is_sendColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int svl_package_id {
                get {
                    try {
                        return ((int)(this[this.tablet_signet_verify_log.svl_package_idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'svl_package_id\' in table \'t_signet_verify_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_verify_log.svl_package_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_content {
                get {
                    return ((string)(this[this.tablet_signet_verify_log.se_contentColumn]));
                }
                set {
                    this[this.tablet_signet_verify_log.se_contentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_corp_id {
                get {
                    return ((string)(this[this.tablet_signet_verify_log.se_corp_idColumn]));
                }
                set {
                    this[this.tablet_signet_verify_log.se_corp_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string co_corp_name {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_verify_log.co_corp_nameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'co_corp_name\' in table \'t_signet_verify_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_verify_log.co_corp_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string typename {
                get {
                    return ((string)(this[this.tablet_signet_verify_log.typenameColumn]));
                }
                set {
                    this[this.tablet_signet_verify_log.typenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string resultname {
                get {
                    return ((string)(this[this.tablet_signet_verify_log.resultnameColumn]));
                }
                set {
                    this[this.tablet_signet_verify_log.resultnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sr_reg_dept_id {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_verify_log.sr_reg_dept_idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'sr_reg_dept_id\' in table \'t_signet_verify_log\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_verify_log.sr_reg_dept_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issvl_typeNull() {
                return this.IsNull(this.tablet_signet_verify_log.svl_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsvl_typeNull() {
                this[this.tablet_signet_verify_log.svl_typeColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issvl_resultNull() {
                return this.IsNull(this.tablet_signet_verify_log.svl_resultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsvl_resultNull() {
                this[this.tablet_signet_verify_log.svl_resultColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issvl_descriptionNull() {
                return this.IsNull(this.tablet_signet_verify_log.svl_descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsvl_descriptionNull() {
                this[this.tablet_signet_verify_log.svl_descriptionColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issvl_who_verifyNull() {
                return this.IsNull(this.tablet_signet_verify_log.svl_who_verifyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsvl_who_verifyNull() {
                this[this.tablet_signet_verify_log.svl_who_verifyColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issvl_verify_dateNull() {
                return this.IsNull(this.tablet_signet_verify_log.svl_verify_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsvl_verify_dateNull() {
                this[this.tablet_signet_verify_log.svl_verify_dateColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issvl_memoNull() {
                return this.IsNull(this.tablet_signet_verify_log.svl_memoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsvl_memoNull() {
                this[this.tablet_signet_verify_log.svl_memoColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issvl_package_idNull() {
                return this.IsNull(this.tablet_signet_verify_log.svl_package_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsvl_package_idNull() {
                this[this.tablet_signet_verify_log.svl_package_idColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isco_corp_nameNull() {
                return this.IsNull(this.tablet_signet_verify_log.co_corp_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setco_corp_nameNull() {
                this[this.tablet_signet_verify_log.co_corp_nameColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issr_reg_dept_idNull() {
                return this.IsNull(this.tablet_signet_verify_log.sr_reg_dept_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsr_reg_dept_idNull() {
                this[this.tablet_signet_verify_log.sr_reg_dept_idColumn] = System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signetRowChangeEvent : EventArgs {
            
            private t_signetRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signetRowChangeEvent(t_signetRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signetRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_typeRowChangeEvent : EventArgs {
            
            private t_signet_typeRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_typeRowChangeEvent(t_signet_typeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_typeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_reg_infoRowChangeEvent : EventArgs {
            
            private t_signet_reg_infoRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_reg_infoRowChangeEvent(t_signet_reg_infoRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_reg_infoRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_Signet_CertificateRowChangeEvent : EventArgs {
            
            private t_Signet_CertificateRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_Signet_CertificateRowChangeEvent(t_Signet_CertificateRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_Signet_CertificateRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_markRowChangeEvent : EventArgs {
            
            private t_signet_markRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_markRowChangeEvent(t_signet_markRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_markRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_rfidRowChangeEvent : EventArgs {
            
            private t_signet_rfidRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_rfidRowChangeEvent(t_signet_rfidRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_rfidRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_web_userRowChangeEvent : EventArgs {
            
            private t_web_userRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_web_userRowChangeEvent(t_web_userRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_web_userRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_approve_deptRowChangeEvent : EventArgs {
            
            private t_approve_deptRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_approve_deptRowChangeEvent(t_approve_deptRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_approve_deptRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_user_dept_relationshipRowChangeEvent : EventArgs {
            
            private t_user_dept_relationshipRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_user_dept_relationshipRowChangeEvent(t_user_dept_relationshipRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_user_dept_relationshipRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignetStatisticByTypeRowChangeEvent : EventArgs {
            
            private SignetStatisticByTypeRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByTypeRowChangeEvent(SignetStatisticByTypeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignetStatisticByCorTypeRowChangeEvent : EventArgs {
            
            private SignetStatisticByCorTypeRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByCorTypeRowChangeEvent(SignetStatisticByCorTypeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByCorTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignetStatisticByCorClassRowChangeEvent : EventArgs {
            
            private SignetStatisticByCorClassRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByCorClassRowChangeEvent(SignetStatisticByCorClassRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByCorClassRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_carve_corpRowChangeEvent : EventArgs {
            
            private t_carve_corpRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_carve_corpRowChangeEvent(t_carve_corpRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_carve_corpRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignetStatisticByRegDeptRowChangeEvent : EventArgs {
            
            private SignetStatisticByRegDeptRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByRegDeptRowChangeEvent(SignetStatisticByRegDeptRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByRegDeptRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SignetStatisticByCarveCorpRowChangeEvent : EventArgs {
            
            private SignetStatisticByCarveCorpRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByCarveCorpRowChangeEvent(SignetStatisticByCarveCorpRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByCarveCorpRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class sysobjectsRowChangeEvent : EventArgs {
            
            private sysobjectsRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sysobjectsRowChangeEvent(sysobjectsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sysobjectsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_monitorRowChangeEvent : EventArgs {
            
            private t_signet_monitorRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_monitorRowChangeEvent(t_signet_monitorRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_monitorRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_cancel_infoRowChangeEvent : EventArgs {
            
            private t_signet_cancel_infoRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_cancel_infoRowChangeEvent(t_signet_cancel_infoRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_cancel_infoRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_loss_logRowChangeEvent : EventArgs {
            
            private t_signet_loss_logRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_loss_logRowChangeEvent(t_signet_loss_logRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_loss_logRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_verify_logRowChangeEvent : EventArgs {
            
            private t_signet_verify_logRow eventRow;

            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_verify_logRowChangeEvent(t_signet_verify_logRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_verify_logRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
