// 补写：SignetDataSet 的数据集主体与 20 个 DataTable 类（原生成文件缺失的部分），列取自各 Row 类所用的列。
using System;
using System.Data;

namespace SignetInternet_DataLayer {
    
    public partial class SignetDataSet : DataSet {
        
        private t_signetDataTable tablet_signet;
        private t_signet_typeDataTable tablet_signet_type;
        private t_signet_reg_infoDataTable tablet_signet_reg_info;
        private t_Signet_CertificateDataTable tablet_Signet_Certificate;
        private t_signet_markDataTable tablet_signet_mark;
        private t_signet_rfidDataTable tablet_signet_rfid;
        private t_web_userDataTable tablet_web_user;
        private t_approve_deptDataTable tablet_approve_dept;
        private t_user_dept_relationshipDataTable tablet_user_dept_relationship;
        private SignetStatisticByTypeDataTable tableSignetStatisticByType;
        private SignetStatisticByCorTypeDataTable tableSignetStatisticByCorType;
        private SignetStatisticByCorClassDataTable tableSignetStatisticByCorClass;
        private t_carve_corpDataTable tablet_carve_corp;
        private SignetStatisticByRegDeptDataTable tableSignetStatisticByRegDept;
        private SignetStatisticByCarveCorpDataTable tableSignetStatisticByCarveCorp;
        private sysobjectsDataTable tablesysobjects;
        private t_signet_monitorDataTable tablet_signet_monitor;
        private t_signet_cancel_infoDataTable tablet_signet_cancel_info;
        private t_signet_loss_logDataTable tablet_signet_loss_log;
        private t_signet_verify_logDataTable tablet_signet_verify_log;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SignetDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [System.ComponentModel.Browsable(false)]
        public t_signetDataTable t_signet => this.tablet_signet;
        
        [System.ComponentModel.Browsable(false)]
        public t_signet_typeDataTable t_signet_type => this.tablet_signet_type;
        
        [System.ComponentModel.Browsable(false)]
        public t_signet_reg_infoDataTable t_signet_reg_info => this.tablet_signet_reg_info;
        
        [System.ComponentModel.Browsable(false)]
        public t_Signet_CertificateDataTable t_Signet_Certificate => this.tablet_Signet_Certificate;
        
        [System.ComponentModel.Browsable(false)]
        public t_signet_markDataTable t_signet_mark => this.tablet_signet_mark;
        
        [System.ComponentModel.Browsable(false)]
        public t_signet_rfidDataTable t_signet_rfid => this.tablet_signet_rfid;
        
        [System.ComponentModel.Browsable(false)]
        public t_web_userDataTable t_web_user => this.tablet_web_user;
        
        [System.ComponentModel.Browsable(false)]
        public t_approve_deptDataTable t_approve_dept => this.tablet_approve_dept;
        
        [System.ComponentModel.Browsable(false)]
        public t_user_dept_relationshipDataTable t_user_dept_relationship => this.tablet_user_dept_relationship;
        
        [System.ComponentModel.Browsable(false)]
        public SignetStatisticByTypeDataTable SignetStatisticByType => this.tableSignetStatisticByType;
        
        [System.ComponentModel.Browsable(false)]
        public SignetStatisticByCorTypeDataTable SignetStatisticByCorType => this.tableSignetStatisticByCorType;
        
        [System.ComponentModel.Browsable(false)]
        public SignetStatisticByCorClassDataTable SignetStatisticByCorClass => this.tableSignetStatisticByCorClass;
        
        [System.ComponentModel.Browsable(false)]
        public t_carve_corpDataTable t_carve_corp => this.tablet_carve_corp;
        
        [System.ComponentModel.Browsable(false)]
        public SignetStatisticByRegDeptDataTable SignetStatisticByRegDept => this.tableSignetStatisticByRegDept;
        
        [System.ComponentModel.Browsable(false)]
        public SignetStatisticByCarveCorpDataTable SignetStatisticByCarveCorp => this.tableSignetStatisticByCarveCorp;
        
        [System.ComponentModel.Browsable(false)]
        public sysobjectsDataTable sysobjects => this.tablesysobjects;
        
        [System.ComponentModel.Browsable(false)]
        public t_signet_monitorDataTable t_signet_monitor => this.tablet_signet_monitor;
        
        [System.ComponentModel.Browsable(false)]
        public t_signet_cancel_infoDataTable t_signet_cancel_info => this.tablet_signet_cancel_info;
        
        [System.ComponentModel.Browsable(false)]
        public t_signet_loss_logDataTable t_signet_loss_log => this.tablet_signet_loss_log;
        
        [System.ComponentModel.Browsable(false)]
        public t_signet_verify_logDataTable t_signet_verify_log => this.tablet_signet_verify_log;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SignetDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SignetDataSet.xsd";
            this.EnforceConstraints = true;
            base.Tables.Add(this.tablet_signet = new t_signetDataTable());
            base.Tables.Add(this.tablet_signet_type = new t_signet_typeDataTable());
            base.Tables.Add(this.tablet_signet_reg_info = new t_signet_reg_infoDataTable());
            base.Tables.Add(this.tablet_Signet_Certificate = new t_Signet_CertificateDataTable());
            base.Tables.Add(this.tablet_signet_mark = new t_signet_markDataTable());
            base.Tables.Add(this.tablet_signet_rfid = new t_signet_rfidDataTable());
            base.Tables.Add(this.tablet_web_user = new t_web_userDataTable());
            base.Tables.Add(this.tablet_approve_dept = new t_approve_deptDataTable());
            base.Tables.Add(this.tablet_user_dept_relationship = new t_user_dept_relationshipDataTable());
            base.Tables.Add(this.tableSignetStatisticByType = new SignetStatisticByTypeDataTable());
            base.Tables.Add(this.tableSignetStatisticByCorType = new SignetStatisticByCorTypeDataTable());
            base.Tables.Add(this.tableSignetStatisticByCorClass = new SignetStatisticByCorClassDataTable());
            base.Tables.Add(this.tablet_carve_corp = new t_carve_corpDataTable());
            base.Tables.Add(this.tableSignetStatisticByRegDept = new SignetStatisticByRegDeptDataTable());
            base.Tables.Add(this.tableSignetStatisticByCarveCorp = new SignetStatisticByCarveCorpDataTable());
            base.Tables.Add(this.tablesysobjects = new sysobjectsDataTable());
            base.Tables.Add(this.tablet_signet_monitor = new t_signet_monitorDataTable());
            base.Tables.Add(this.tablet_signet_cancel_info = new t_signet_cancel_infoDataTable());
            base.Tables.Add(this.tablet_signet_loss_log = new t_signet_loss_logDataTable());
            base.Tables.Add(this.tablet_signet_verify_log = new t_signet_verify_logDataTable());
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_signetDataTable : TypedTableBase<t_signetRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signetDataTable() {
                this.TableName = "t_signet";
                this.BeginInit();
                this.Columns.Add("se_signet_id", typeof(string));
                this.Columns.Add("se_content", typeof(string));
                this.Columns.Add("se_foreign_content", typeof(string));
                this.Columns.Add("se_other_content", typeof(string));
                this.Columns.Add("se_specification", typeof(string));
                this.Columns.Add("se_signet_type", typeof(string));
                this.Columns.Add("se_category", typeof(string));
                this.Columns.Add("se_material", typeof(string));
                this.Columns.Add("se_shell_type", typeof(string));
                this.Columns.Add("se_corp_id", typeof(string));
                this.Columns.Add("se_original_mark", typeof(string));
                this.Columns.Add("se_carve_corp_id", typeof(string));
                this.Columns.Add("se_email_id", typeof(string));
                this.Columns.Add("se_creator", typeof(string));
                this.Columns.Add("se_create_date", typeof(DateTime));
                this.Columns.Add("se_status", typeof(string));
                this.Columns.Add("se_is_send", typeof(bool));
                this.Columns.Add("se_is_urgent", typeof(byte));
                this.Columns.Add("se_is_update", typeof(byte));
                this.Columns.Add("co_corp_name", typeof(string));
                this.Columns.Add("st_description", typeof(string));
                this.Columns.Add("cac_corp_name", typeof(string));
                this.Columns.Add("gc_name", typeof(string));
                this.EndInit();
            }
            
            public DataColumn se_signet_idColumn => this.Columns["se_signet_id"];
            public DataColumn se_contentColumn => this.Columns["se_content"];
            public DataColumn se_foreign_contentColumn => this.Columns["se_foreign_content"];
            public DataColumn se_other_contentColumn => this.Columns["se_other_content"];
            public DataColumn se_specificationColumn => this.Columns["se_specification"];
            public DataColumn se_signet_typeColumn => this.Columns["se_signet_type"];
            public DataColumn se_categoryColumn => this.Columns["se_category"];
            public DataColumn se_materialColumn => this.Columns["se_material"];
            public DataColumn se_shell_typeColumn => this.Columns["se_shell_type"];
            public DataColumn se_corp_idColumn => this.Columns["se_corp_id"];
            public DataColumn se_original_markColumn => this.Columns["se_original_mark"];
            public DataColumn se_carve_corp_idColumn => this.Columns["se_carve_corp_id"];
            public DataColumn se_email_idColumn => this.Columns["se_email_id"];
            public DataColumn se_creatorColumn => this.Columns["se_creator"];
            public DataColumn se_create_dateColumn => this.Columns["se_create_date"];
            public DataColumn se_statusColumn => this.Columns["se_status"];
            public DataColumn se_is_sendColumn => this.Columns["se_is_send"];
            public DataColumn se_is_urgentColumn => this.Columns["se_is_urgent"];
            public DataColumn se_is_updateColumn => this.Columns["se_is_update"];
            public DataColumn co_corp_nameColumn => this.Columns["co_corp_name"];
            public DataColumn st_descriptionColumn => this.Columns["st_description"];
            public DataColumn cac_corp_nameColumn => this.Columns["cac_corp_name"];
            public DataColumn gc_nameColumn => this.Columns["gc_name"];
            
            public int Count => this.Rows.Count;
            
            public t_signetRow this[int index] => ((t_signetRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_signetRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_signetRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_signet_typeDataTable : TypedTableBase<t_signet_typeRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_typeDataTable() {
                this.TableName = "t_signet_type";
                this.BeginInit();
                this.Columns.Add("st_signet_type", typeof(string));
                this.Columns.Add("st_description", typeof(string));
                this.EndInit();
            }
            
            public DataColumn st_signet_typeColumn => this.Columns["st_signet_type"];
            public DataColumn st_descriptionColumn => this.Columns["st_description"];
            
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_signet_reg_infoDataTable : TypedTableBase<t_signet_reg_infoRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_reg_infoDataTable() {
                this.TableName = "t_signet_reg_info";
                this.BeginInit();
                this.Columns.Add("sr_signet_id", typeof(string));
                this.Columns.Add("sr_who_apply", typeof(string));
                this.Columns.Add("sr_idcard", typeof(string));
                this.Columns.Add("sr_apply_date", typeof(DateTime));
                this.Columns.Add("sr_charge", typeof(decimal));
                this.Columns.Add("sr_approver", typeof(string));
                this.Columns.Add("sr_approve_date", typeof(DateTime));
                this.Columns.Add("sr_reg_dept_id", typeof(string));
                this.Columns.Add("sr_reg_dept_name", typeof(string));
                this.Columns.Add("sr_status", typeof(string));
                this.Columns.Add("sr_memo", typeof(string));
                this.EndInit();
            }
            
            public DataColumn sr_signet_idColumn => this.Columns["sr_signet_id"];
            public DataColumn sr_who_applyColumn => this.Columns["sr_who_apply"];
            public DataColumn sr_idcardColumn => this.Columns["sr_idcard"];
            public DataColumn sr_apply_dateColumn => this.Columns["sr_apply_date"];
            public DataColumn sr_chargeColumn => this.Columns["sr_charge"];
            public DataColumn sr_approverColumn => this.Columns["sr_approver"];
            public DataColumn sr_approve_dateColumn => this.Columns["sr_approve_date"];
            public DataColumn sr_reg_dept_idColumn => this.Columns["sr_reg_dept_id"];
            public DataColumn sr_reg_dept_nameColumn => this.Columns["sr_reg_dept_name"];
            public DataColumn sr_statusColumn => this.Columns["sr_status"];
            public DataColumn sr_memoColumn => this.Columns["sr_memo"];
            
            public int Count => this.Rows.Count;
            
            public t_signet_reg_infoRow this[int index] => ((t_signet_reg_infoRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_signet_reg_infoRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_signet_reg_infoRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_Signet_CertificateDataTable : TypedTableBase<t_Signet_CertificateRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_Signet_CertificateDataTable() {
                this.TableName = "t_Signet_Certificate";
                this.BeginInit();
                this.Columns.Add("sct_signet_id", typeof(string));
                this.Columns.Add("sct_certificate", typeof(string));
                this.Columns.Add("sct_certificate_no", typeof(string));
                this.Columns.Add("sct_status", typeof(string));
                this.Columns.Add("sct_memo", typeof(string));
                this.Columns.Add("gc_name", typeof(string));
                this.Columns.Add("gc_status", typeof(string));
                this.Columns.Add("gc_code_group", typeof(string));
                this.EndInit();
            }
            
            public DataColumn sct_signet_idColumn => this.Columns["sct_signet_id"];
            public DataColumn sct_certificateColumn => this.Columns["sct_certificate"];
            public DataColumn sct_certificate_noColumn => this.Columns["sct_certificate_no"];
            public DataColumn sct_statusColumn => this.Columns["sct_status"];
            public DataColumn sct_memoColumn => this.Columns["sct_memo"];
            public DataColumn gc_nameColumn => this.Columns["gc_name"];
            public DataColumn gc_statusColumn => this.Columns["gc_status"];
            public DataColumn gc_code_groupColumn => this.Columns["gc_code_group"];
            
            public int Count => this.Rows.Count;
            
            public t_Signet_CertificateRow this[int index] => ((t_Signet_CertificateRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_Signet_CertificateRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_Signet_CertificateRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_signet_markDataTable : TypedTableBase<t_signet_markRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_markDataTable() {
                this.TableName = "t_signet_mark";
                this.BeginInit();
                this.Columns.Add("sm_mark_id", typeof(string));
                this.Columns.Add("sm_signet_id", typeof(string));
                this.Columns.Add("sm_content", typeof(string));
                this.Columns.Add("sm_category", typeof(string));
                this.Columns.Add("sm_definition", typeof(string));
                this.Columns.Add("sm_height", typeof(decimal));
                this.Columns.Add("sm_width", typeof(decimal));
                this.Columns.Add("sm_scan_type", typeof(string));
                this.Columns.Add("sm_mark", typeof(byte[]));
                this.Columns.Add("sm_is_compressed", typeof(string));
                this.Columns.Add("sm_carve_info", typeof(string));
                this.Columns.Add("sm_creator", typeof(string));
                this.Columns.Add("sm_create_date", typeof(DateTime));
                this.Columns.Add("sm_status", typeof(string));
                this.EndInit();
            }
            
            public DataColumn sm_mark_idColumn => this.Columns["sm_mark_id"];
            public DataColumn sm_signet_idColumn => this.Columns["sm_signet_id"];
            public DataColumn sm_contentColumn => this.Columns["sm_content"];
            public DataColumn sm_categoryColumn => this.Columns["sm_category"];
            public DataColumn sm_definitionColumn => this.Columns["sm_definition"];
            public DataColumn sm_heightColumn => this.Columns["sm_height"];
            public DataColumn sm_widthColumn => this.Columns["sm_width"];
            public DataColumn sm_scan_typeColumn => this.Columns["sm_scan_type"];
            public DataColumn sm_markColumn => this.Columns["sm_mark"];
            public DataColumn sm_is_compressedColumn => this.Columns["sm_is_compressed"];
            public DataColumn sm_carve_infoColumn => this.Columns["sm_carve_info"];
            public DataColumn sm_creatorColumn => this.Columns["sm_creator"];
            public DataColumn sm_create_dateColumn => this.Columns["sm_create_date"];
            public DataColumn sm_statusColumn => this.Columns["sm_status"];
            
            public int Count => this.Rows.Count;
            
            public t_signet_markRow this[int index] => ((t_signet_markRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_signet_markRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_signet_markRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_signet_rfidDataTable : TypedTableBase<t_signet_rfidRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_rfidDataTable() {
                this.TableName = "t_signet_rfid";
                this.BeginInit();
                this.Columns.Add("sr_signet_id", typeof(string));
                this.Columns.Add("sr_rfid_uid", typeof(string));
                this.Columns.Add("sr_create_date", typeof(DateTime));
                this.Columns.Add("sr_obsolete", typeof(bool));
                this.EndInit();
            }
            
            public DataColumn sr_signet_idColumn => this.Columns["sr_signet_id"];
            public DataColumn sr_rfid_uidColumn => this.Columns["sr_rfid_uid"];
            public DataColumn sr_create_dateColumn => this.Columns["sr_create_date"];
            public DataColumn sr_obsoleteColumn => this.Columns["sr_obsolete"];
            
            public int Count => this.Rows.Count;
            
            public t_signet_rfidRow this[int index] => ((t_signet_rfidRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_signet_rfidRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_signet_rfidRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_web_userDataTable : TypedTableBase<t_web_userRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_web_userDataTable() {
                this.TableName = "t_web_user";
                this.BeginInit();
                this.Columns.Add("wu_user_id", typeof(string));
                this.Columns.Add("wu_password", typeof(string));
                this.Columns.Add("wu_user_name", typeof(string));
                this.Columns.Add("wu_corp", typeof(string));
                this.Columns.Add("wu_adrress", typeof(string));
                this.Columns.Add("wu_phone", typeof(string));
                this.Columns.Add("wu_post_code", typeof(string));
                this.EndInit();
            }
            
            public DataColumn wu_user_idColumn => this.Columns["wu_user_id"];
            public DataColumn wu_passwordColumn => this.Columns["wu_password"];
            public DataColumn wu_user_nameColumn => this.Columns["wu_user_name"];
            public DataColumn wu_corpColumn => this.Columns["wu_corp"];
            public DataColumn wu_adrressColumn => this.Columns["wu_adrress"];
            public DataColumn wu_phoneColumn => this.Columns["wu_phone"];
            public DataColumn wu_post_codeColumn => this.Columns["wu_post_code"];
            
            public int Count => this.Rows.Count;
            
            public t_web_userRow this[int index] => ((t_web_userRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_web_userRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_web_userRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_approve_deptDataTable : TypedTableBase<t_approve_deptRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_approve_deptDataTable() {
                this.TableName = "t_approve_dept";
                this.BeginInit();
                this.Columns.Add("ad_reg_dept_id", typeof(string));
                this.Columns.Add("ad_reg_dept_name", typeof(string));
                this.Columns.Add("ad_manager", typeof(string));
                this.Columns.Add("ad_address", typeof(string));
                this.Columns.Add("ad_phone", typeof(string));
                this.Columns.Add("ad_mail_code", typeof(string));
                this.Columns.Add("ad_web_url", typeof(string));
                this.Columns.Add("ad_staff_cnt", typeof(short));
                this.EndInit();
            }
            
            public DataColumn ad_reg_dept_idColumn => this.Columns["ad_reg_dept_id"];
            public DataColumn ad_reg_dept_nameColumn => this.Columns["ad_reg_dept_name"];
            public DataColumn ad_managerColumn => this.Columns["ad_manager"];
            public DataColumn ad_addressColumn => this.Columns["ad_address"];
            public DataColumn ad_phoneColumn => this.Columns["ad_phone"];
            public DataColumn ad_mail_codeColumn => this.Columns["ad_mail_code"];
            public DataColumn ad_web_urlColumn => this.Columns["ad_web_url"];
            public DataColumn ad_staff_cntColumn => this.Columns["ad_staff_cnt"];
            
            public int Count => this.Rows.Count;
            
            public t_approve_deptRow this[int index] => ((t_approve_deptRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_approve_deptRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_approve_deptRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_user_dept_relationshipDataTable : TypedTableBase<t_user_dept_relationshipRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_user_dept_relationshipDataTable() {
                this.TableName = "t_user_dept_relationship";
                this.BeginInit();
                this.Columns.Add("t_fun_guid", typeof(string));
                this.Columns.Add("t_wu_user_id", typeof(string));
                this.Columns.Add("t_ad_reg_dept_id", typeof(string));
                this.Columns.Add("t_fun_demo", typeof(string));
                this.Columns.Add("ad_reg_dept_name", typeof(string));
                this.EndInit();
            }
            
            public DataColumn t_fun_guidColumn => this.Columns["t_fun_guid"];
            public DataColumn t_wu_user_idColumn => this.Columns["t_wu_user_id"];
            public DataColumn t_ad_reg_dept_idColumn => this.Columns["t_ad_reg_dept_id"];
            public DataColumn t_fun_demoColumn => this.Columns["t_fun_demo"];
            public DataColumn ad_reg_dept_nameColumn => this.Columns["ad_reg_dept_name"];
            
            public int Count => this.Rows.Count;
            
            public t_user_dept_relationshipRow this[int index] => ((t_user_dept_relationshipRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_user_dept_relationshipRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_user_dept_relationshipRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SignetStatisticByTypeDataTable : TypedTableBase<SignetStatisticByTypeRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByTypeDataTable() {
                this.TableName = "SignetStatisticByType";
                this.BeginInit();
                this.Columns.Add("st_signet_type", typeof(string));
                this.Columns.Add("st_description", typeof(string));
                this.Columns.Add("reg_cnt", typeof(int));
                this.Columns.Add("deliver_cnt", typeof(int));
                this.Columns.Add("cancel_cnt", typeof(int));
                this.Columns.Add("delete_cnt", typeof(int));
                this.Columns.Add("loss_cnt", typeof(int));
                this.Columns.Add("total_cnt", typeof(int));
                this.EndInit();
            }
            
            public DataColumn st_signet_typeColumn => this.Columns["st_signet_type"];
            public DataColumn st_descriptionColumn => this.Columns["st_description"];
            public DataColumn reg_cntColumn => this.Columns["reg_cnt"];
            public DataColumn deliver_cntColumn => this.Columns["deliver_cnt"];
            public DataColumn cancel_cntColumn => this.Columns["cancel_cnt"];
            public DataColumn delete_cntColumn => this.Columns["delete_cnt"];
            public DataColumn loss_cntColumn => this.Columns["loss_cnt"];
            public DataColumn total_cntColumn => this.Columns["total_cnt"];
            
            public int Count => this.Rows.Count;
            
            public SignetStatisticByTypeRow this[int index] => ((SignetStatisticByTypeRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SignetStatisticByTypeRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(SignetStatisticByTypeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SignetStatisticByCorTypeDataTable : TypedTableBase<SignetStatisticByCorTypeRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByCorTypeDataTable() {
                this.TableName = "SignetStatisticByCorType";
                this.BeginInit();
                this.EndInit();
            }
            
            public int Count => this.Rows.Count;
            
            public SignetStatisticByCorTypeRow this[int index] => ((SignetStatisticByCorTypeRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SignetStatisticByCorTypeRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(SignetStatisticByCorTypeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SignetStatisticByCorClassDataTable : TypedTableBase<SignetStatisticByCorClassRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByCorClassDataTable() {
                this.TableName = "SignetStatisticByCorClass";
                this.BeginInit();
                this.EndInit();
            }
            
            public int Count => this.Rows.Count;
            
            public SignetStatisticByCorClassRow this[int index] => ((SignetStatisticByCorClassRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SignetStatisticByCorClassRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(SignetStatisticByCorClassRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_carve_corpDataTable : TypedTableBase<t_carve_corpRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_carve_corpDataTable() {
                this.TableName = "t_carve_corp";
                this.BeginInit();
                this.Columns.Add("cac_corp_id", typeof(string));
                this.Columns.Add("cac_corp_name", typeof(string));
                this.Columns.Add("cac_full_name", typeof(string));
                this.Columns.Add("cac_alias_name", typeof(string));
                this.Columns.Add("cac_sort_id", typeof(string));
                this.Columns.Add("cac_area_id", typeof(string));
                this.Columns.Add("cac_boss", typeof(string));
                this.Columns.Add("cac_boss_idcard", typeof(string));
                this.Columns.Add("cac_address", typeof(string));
                this.Columns.Add("cac_post_code", typeof(string));
                this.Columns.Add("cac_linker", typeof(string));
                this.Columns.Add("cac_link_way", typeof(string));
                this.Columns.Add("cac_email_addr", typeof(string));
                this.Columns.Add("cac_email_id_prefix", typeof(string));
                this.Columns.Add("cac_cur_email_cnt", typeof(int));
                this.Columns.Add("cac_status", typeof(string));
                this.Columns.Add("cac_memo", typeof(string));
                this.Columns.Add("se_carve_corp_id", typeof(string));
                this.Columns.Add("se_reg_dept_id", typeof(string));
                this.EndInit();
            }
            
            public DataColumn cac_corp_idColumn => this.Columns["cac_corp_id"];
            public DataColumn cac_corp_nameColumn => this.Columns["cac_corp_name"];
            public DataColumn cac_full_nameColumn => this.Columns["cac_full_name"];
            public DataColumn cac_alias_nameColumn => this.Columns["cac_alias_name"];
            public DataColumn cac_sort_idColumn => this.Columns["cac_sort_id"];
            public DataColumn cac_area_idColumn => this.Columns["cac_area_id"];
            public DataColumn cac_bossColumn => this.Columns["cac_boss"];
            public DataColumn cac_boss_idcardColumn => this.Columns["cac_boss_idcard"];
            public DataColumn cac_addressColumn => this.Columns["cac_address"];
            public DataColumn cac_post_codeColumn => this.Columns["cac_post_code"];
            public DataColumn cac_linkerColumn => this.Columns["cac_linker"];
            public DataColumn cac_link_wayColumn => this.Columns["cac_link_way"];
            public DataColumn cac_email_addrColumn => this.Columns["cac_email_addr"];
            public DataColumn cac_email_id_prefixColumn => this.Columns["cac_email_id_prefix"];
            public DataColumn cac_cur_email_cntColumn => this.Columns["cac_cur_email_cnt"];
            public DataColumn cac_statusColumn => this.Columns["cac_status"];
            public DataColumn cac_memoColumn => this.Columns["cac_memo"];
            public DataColumn se_carve_corp_idColumn => this.Columns["se_carve_corp_id"];
            public DataColumn se_reg_dept_idColumn => this.Columns["se_reg_dept_id"];
            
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SignetStatisticByRegDeptDataTable : TypedTableBase<SignetStatisticByRegDeptRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByRegDeptDataTable() {
                this.TableName = "SignetStatisticByRegDept";
                this.BeginInit();
                this.EndInit();
            }
            
            public int Count => this.Rows.Count;
            
            public SignetStatisticByRegDeptRow this[int index] => ((SignetStatisticByRegDeptRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SignetStatisticByRegDeptRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(SignetStatisticByRegDeptRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SignetStatisticByCarveCorpDataTable : TypedTableBase<SignetStatisticByCarveCorpRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SignetStatisticByCarveCorpDataTable() {
                this.TableName = "SignetStatisticByCarveCorp";
                this.BeginInit();
                this.EndInit();
            }
            
            public int Count => this.Rows.Count;
            
            public SignetStatisticByCarveCorpRow this[int index] => ((SignetStatisticByCarveCorpRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SignetStatisticByCarveCorpRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(SignetStatisticByCarveCorpRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class sysobjectsDataTable : TypedTableBase<sysobjectsRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sysobjectsDataTable() {
                this.TableName = "sysobjects";
                this.BeginInit();
                this.Columns.Add("name", typeof(string));
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("xtype", typeof(string));
                this.Columns.Add("uid", typeof(short));
                this.Columns.Add("info", typeof(short));
                this.Columns.Add("status", typeof(int));
                this.Columns.Add("base_schema_ver", typeof(int));
                this.Columns.Add("replinfo", typeof(int));
                this.Columns.Add("parent_obj", typeof(int));
                this.Columns.Add("crdate", typeof(DateTime));
                this.Columns.Add("ftcatid", typeof(short));
                this.Columns.Add("schema_ver", typeof(int));
                this.Columns.Add("stats_schema_ver", typeof(int));
                this.Columns.Add("type", typeof(string));
                this.Columns.Add("userstat", typeof(short));
                this.Columns.Add("sysstat", typeof(short));
                this.Columns.Add("indexdel", typeof(short));
                this.Columns.Add("refdate", typeof(DateTime));
                this.Columns.Add("version", typeof(int));
                this.Columns.Add("deltrig", typeof(int));
                this.Columns.Add("instrig", typeof(int));
                this.Columns.Add("updtrig", typeof(int));
                this.Columns.Add("seltrig", typeof(int));
                this.Columns.Add("category", typeof(int));
                this.Columns.Add("cache", typeof(short));
                this.EndInit();
            }
            
            public DataColumn nameColumn => this.Columns["name"];
            public DataColumn idColumn => this.Columns["id"];
            public DataColumn xtypeColumn => this.Columns["xtype"];
            public DataColumn uidColumn => this.Columns["uid"];
            public DataColumn infoColumn => this.Columns["info"];
            public DataColumn statusColumn => this.Columns["status"];
            public DataColumn base_schema_verColumn => this.Columns["base_schema_ver"];
            public DataColumn replinfoColumn => this.Columns["replinfo"];
            public DataColumn parent_objColumn => this.Columns["parent_obj"];
            public DataColumn crdateColumn => this.Columns["crdate"];
            public DataColumn ftcatidColumn => this.Columns["ftcatid"];
            public DataColumn schema_verColumn => this.Columns["schema_ver"];
            public DataColumn stats_schema_verColumn => this.Columns["stats_schema_ver"];
            public DataColumn typeColumn => this.Columns["type"];
            public DataColumn userstatColumn => this.Columns["userstat"];
            public DataColumn sysstatColumn => this.Columns["sysstat"];
            public DataColumn indexdelColumn => this.Columns["indexdel"];
            public DataColumn refdateColumn => this.Columns["refdate"];
            public DataColumn versionColumn => this.Columns["version"];
            public DataColumn deltrigColumn => this.Columns["deltrig"];
            public DataColumn instrigColumn => this.Columns["instrig"];
            public DataColumn updtrigColumn => this.Columns["updtrig"];
            public DataColumn seltrigColumn => this.Columns["seltrig"];
            public DataColumn categoryColumn => this.Columns["category"];
            public DataColumn cacheColumn => this.Columns["cache"];
            
            public int Count => this.Rows.Count;
            
            public sysobjectsRow this[int index] => ((sysobjectsRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new sysobjectsRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(sysobjectsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_signet_monitorDataTable : TypedTableBase<t_signet_monitorRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_monitorDataTable() {
                this.TableName = "t_signet_monitor";
                this.BeginInit();
                this.Columns.Add("sm_reg_dept_id", typeof(string));
                this.Columns.Add("ad_reg_dept_name", typeof(string));
                this.Columns.Add("sm_upload_frequency", typeof(int));
                this.Columns.Add("sm_last_UploadDate", typeof(DateTime));
                this.Columns.Add("sm_status", typeof(bool));
                this.EndInit();
            }
            
            public DataColumn sm_reg_dept_idColumn => this.Columns["sm_reg_dept_id"];
            public DataColumn ad_reg_dept_nameColumn => this.Columns["ad_reg_dept_name"];
            public DataColumn sm_upload_frequencyColumn => this.Columns["sm_upload_frequency"];
            public DataColumn sm_last_UploadDateColumn => this.Columns["sm_last_UploadDate"];
            public DataColumn sm_statusColumn => this.Columns["sm_status"];
            
            public int Count => this.Rows.Count;
            
            public t_signet_monitorRow this[int index] => ((t_signet_monitorRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_signet_monitorRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_signet_monitorRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_signet_cancel_infoDataTable : TypedTableBase<t_signet_cancel_infoRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_cancel_infoDataTable() {
                this.TableName = "t_signet_cancel_info";
                this.BeginInit();
                this.Columns.Add("sci_signet_id", typeof(string));
                this.Columns.Add("sci_applicant", typeof(string));
                this.Columns.Add("sci_apply_date", typeof(DateTime));
                this.Columns.Add("sci_approver", typeof(string));
                this.Columns.Add("sci_who_cancel", typeof(string));
                this.Columns.Add("sci_cancel_date", typeof(DateTime));
                this.Columns.Add("sci_cancel_type", typeof(string));
                this.Columns.Add("sci_cancel_reason", typeof(string));
                this.Columns.Add("sci_memo", typeof(string));
                this.EndInit();
            }
            
            public DataColumn sci_signet_idColumn => this.Columns["sci_signet_id"];
            public DataColumn sci_applicantColumn => this.Columns["sci_applicant"];
            public DataColumn sci_apply_dateColumn => this.Columns["sci_apply_date"];
            public DataColumn sci_approverColumn => this.Columns["sci_approver"];
            public DataColumn sci_who_cancelColumn => this.Columns["sci_who_cancel"];
            public DataColumn sci_cancel_dateColumn => this.Columns["sci_cancel_date"];
            public DataColumn sci_cancel_typeColumn => this.Columns["sci_cancel_type"];
            public DataColumn sci_cancel_reasonColumn => this.Columns["sci_cancel_reason"];
            public DataColumn sci_memoColumn => this.Columns["sci_memo"];
            
            public int Count => this.Rows.Count;
            
            public t_signet_cancel_infoRow this[int index] => ((t_signet_cancel_infoRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_signet_cancel_infoRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_signet_cancel_infoRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_signet_loss_logDataTable : TypedTableBase<t_signet_loss_logRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_loss_logDataTable() {
                this.TableName = "t_signet_loss_log";
                this.BeginInit();
                this.Columns.Add("sll_loss_id", typeof(string));
                this.Columns.Add("sll_signet_id", typeof(string));
                this.Columns.Add("sll_loss_applicant", typeof(string));
                this.Columns.Add("sll_loss_type", typeof(string));
                this.Columns.Add("sll_loss_reason", typeof(string));
                this.Columns.Add("sll_loss_approver", typeof(string));
                this.Columns.Add("sll_loss_date", typeof(DateTime));
                this.Columns.Add("sll_creator", typeof(string));
                this.Columns.Add("sll_create_date", typeof(DateTime));
                this.Columns.Add("sll_unloss_applicant", typeof(string));
                this.Columns.Add("sll_unloss_type", typeof(string));
                this.Columns.Add("sll_unloss_reason", typeof(string));
                this.Columns.Add("sll_unloss_approver", typeof(string));
                this.Columns.Add("sll_unloss_creator", typeof(string));
                this.Columns.Add("sll_unloss_date", typeof(DateTime));
                this.Columns.Add("sll_status", typeof(string));
                this.Columns.Add("sll_memo", typeof(string));
                this.EndInit();
            }
            
            public DataColumn sll_loss_idColumn => this.Columns["sll_loss_id"];
            public DataColumn sll_signet_idColumn => this.Columns["sll_signet_id"];
            public DataColumn sll_loss_applicantColumn => this.Columns["sll_loss_applicant"];
            public DataColumn sll_loss_typeColumn => this.Columns["sll_loss_type"];
            public DataColumn sll_loss_reasonColumn => this.Columns["sll_loss_reason"];
            public DataColumn sll_loss_approverColumn => this.Columns["sll_loss_approver"];
            public DataColumn sll_loss_dateColumn => this.Columns["sll_loss_date"];
            public DataColumn sll_creatorColumn => this.Columns["sll_creator"];
            public DataColumn sll_create_dateColumn => this.Columns["sll_create_date"];
            public DataColumn sll_unloss_applicantColumn => this.Columns["sll_unloss_applicant"];
            public DataColumn sll_unloss_typeColumn => this.Columns["sll_unloss_type"];
            public DataColumn sll_unloss_reasonColumn => this.Columns["sll_unloss_reason"];
            public DataColumn sll_unloss_approverColumn => this.Columns["sll_unloss_approver"];
            public DataColumn sll_unloss_creatorColumn => this.Columns["sll_unloss_creator"];
            public DataColumn sll_unloss_dateColumn => this.Columns["sll_unloss_date"];
            public DataColumn sll_statusColumn => this.Columns["sll_status"];
            public DataColumn sll_memoColumn => this.Columns["sll_memo"];
            
            public int Count => this.Rows.Count;
            
            public t_signet_loss_logRow this[int index] => ((t_signet_loss_logRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_signet_loss_logRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_signet_loss_logRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class t_signet_verify_logDataTable : TypedTableBase<t_signet_verify_logRow> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_signet_verify_logDataTable() {
                this.TableName = "t_signet_verify_log";
                this.BeginInit();
                this.Columns.Add("svl_serial_id", typeof(string));
                this.Columns.Add("svl_signet_id", typeof(string));
                this.Columns.Add("svl_type", typeof(string));
                this.Columns.Add("svl_result", typeof(string));
                this.Columns.Add("svl_description", typeof(string));
                this.Columns.Add("svl_who_verify", typeof(string));
                this.Columns.Add("svl_verify_date", typeof(DateTime));
                this.Columns.Add("svl_status", typeof(string));
                this.Columns.Add("svl_memo", typeof(string));
                this.Columns.Add("svl_is_send", typeof(bool));
                this.Columns.Add("svl_package_id", typeof(int));
                this.Columns.Add("se_content", typeof(string));
                this.Columns.Add("se_corp_id", typeof(string));
                this.Columns.Add("co_corp_name", typeof(string));
                this.Columns.Add("typename", typeof(string));
                this.Columns.Add("resultname", typeof(string));
                this.Columns.Add("sr_reg_dept_id", typeof(string));
                this.EndInit();
            }
            
            public DataColumn svl_serial_idColumn => this.Columns["svl_serial_id"];
            public DataColumn svl_signet_idColumn => this.Columns["svl_signet_id"];
            public DataColumn svl_typeColumn => this.Columns["svl_type"];
            public DataColumn svl_resultColumn => this.Columns["svl_result"];
            public DataColumn svl_descriptionColumn => this.Columns["svl_description"];
            public DataColumn svl_who_verifyColumn => this.Columns["svl_who_verify"];
            public DataColumn svl_verify_dateColumn => this.Columns["svl_verify_date"];
            public DataColumn svl_statusColumn => this.Columns["svl_status"];
            public DataColumn svl_memoColumn => this.Columns["svl_memo"];
            public DataColumn svl_is_sendColumn => this.Columns["svl_is_send"];
            public DataColumn svl_package_idColumn => this.Columns["svl_package_id"];
            public DataColumn se_contentColumn => this.Columns["se_content"];
            public DataColumn se_corp_idColumn => this.Columns["se_corp_id"];
            public DataColumn co_corp_nameColumn => this.Columns["co_corp_name"];
            public DataColumn typenameColumn => this.Columns["typename"];
            public DataColumn resultnameColumn => this.Columns["resultname"];
            public DataColumn sr_reg_dept_idColumn => this.Columns["sr_reg_dept_id"];
            
            public int Count => this.Rows.Count;
            
            public t_signet_verify_logRow this[int index] => ((t_signet_verify_logRow)(this.Rows[index]));
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new t_signet_verify_logRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(t_signet_verify_logRow);
            }
        }
    }
}
