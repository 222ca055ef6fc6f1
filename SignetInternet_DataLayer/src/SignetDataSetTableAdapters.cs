// 补写：SignetDataSet 的 TableAdapter（原设计器生成代码未随源码提供）。每个方法执行同名存储过程（见 VallaLix/Security.sql）。
using System;
using System.Data;

namespace SignetInternet_DataLayer.SignetDataSetTableAdapters {
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet1TableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Rewrites one t_signet1 record in a single call: the 47 data fields come first and
        /// se_signet_id comes last. Only se_is_send, se_is_urgent and se_create_date are
        /// non-nullable value types, so every call must supply them. The dates, width and height
        /// are nullable and may be passed as null.
        /// </summary>
        public virtual int up_CarveCorpInternet_SignetUpdateByID(string se_content, string se_foreign_content, string se_other_content, string se_specification, string se_signet_type, string se_corp_id, string se_corp_name, string se_alias_name, byte[] se_mark, string se_definition, string se_scan_type, decimal? se_width, decimal? se_height, string se_is_compressed, DateTime? se_carve_date, string se_carve_type, string se_material, string se_shell_type, string se_stamp_ink, string se_carve_no, string se_carve_info, DateTime? se_deliver_date, string se_deliverer, string se_receiver, DateTime? se_receive_date, string se_send_email_id, bool se_is_send, byte se_is_urgent, string se_sender, DateTime? se_send_date, string se_who_apply, string se_id_card, DateTime? se_apply_date, string se_approver, DateTime? se_approve_date, string se_reg_dept_id, string se_reg_dept_name, string se_device_id, string se_creator, DateTime se_create_date, string se_status, string se_memo, string se_carve_corp_id, string se_receiver_IDCard, string se_receiver_LinkWay, string se_receiver_person, DateTime? se_receiver_date, string se_signet_id) {
            // The literal names given to P are the only tie between each argument and the
            // procedure's parameter, so renaming a C# parameter leaves them unchanged.
            // se_receive_date and se_receiver_date are separate parameters and must not be
            // swapped. The int result is whatever the base Execute reports.
            return this.Execute("up_CarveCorpInternet_SignetUpdateByID", P("@se_content", se_content), P("@se_foreign_content", se_foreign_content), P("@se_other_content", se_other_content), P("@se_specification", se_specification), P("@se_signet_type", se_signet_type), P("@se_corp_id", se_corp_id), P("@se_corp_name", se_corp_name), P("@se_alias_name", se_alias_name), P("@se_mark", se_mark), P("@se_definition", se_definition), P("@se_scan_type", se_scan_type), P("@se_width", se_width), P("@se_height", se_height), P("@se_is_compressed", se_is_compressed), P("@se_carve_date", se_carve_date), P("@se_carve_type", se_carve_type), P("@se_material", se_material), P("@se_shell_type", se_shell_type), P("@se_stamp_ink", se_stamp_ink), P("@se_carve_no", se_carve_no), P("@se_carve_info", se_carve_info), P("@se_deliver_date", se_deliver_date), P("@se_deliverer", se_deliverer), P("@se_receiver", se_receiver), P("@se_receive_date", se_receive_date), P("@se_send_email_id", se_send_email_id), P("@se_is_send", se_is_send), P("@se_is_urgent", se_is_urgent), P("@se_sender", se_sender), P("@se_send_date", se_send_date), P("@se_who_apply", se_who_apply), P("@se_id_card", se_id_card), P("@se_apply_date", se_apply_date), P("@se_approver", se_approver), P("@se_approve_date", se_approve_date), P("@se_reg_dept_id", se_reg_dept_id), P("@se_reg_dept_name", se_reg_dept_name), P("@se_device_id", se_device_id), P("@se_creator", se_creator), P("@se_create_date", se_create_date), P("@se_status", se_status), P("@se_memo", se_memo), P("@se_carve_corp_id", se_carve_corp_id), P("@se_receiver_IDCard", se_receiver_IDCard), P("@se_receiver_LinkWay", se_receiver_LinkWay), P("@se_receiver_person", se_receiver_person), P("@se_receiver_date", se_receiver_date), P("@se_signet_id", se_signet_id));
        }
        
        /// <summary>
        /// Takes the same 48 values as the update method, except that se_signet_id comes first
        /// rather than last. Callers that reuse an argument list between insert and update must
        /// move the id to the other end. se_mark is a raw byte array passed through as is.
        /// </summary>
        public virtual int up_CarveCorpInternet_SignetInsert(string se_signet_id, string se_content, string se_foreign_content, string se_other_content, string se_specification, string se_signet_type, string se_corp_id, string se_corp_name, string se_alias_name, byte[] se_mark, string se_definition, string se_scan_type, decimal? se_width, decimal? se_height, string se_is_compressed, DateTime? se_carve_date, string se_carve_type, string se_material, string se_shell_type, string se_stamp_ink, string se_carve_no, string se_carve_info, DateTime? se_deliver_date, string se_deliverer, string se_receiver, DateTime? se_receive_date, string se_send_email_id, bool se_is_send, byte se_is_urgent, string se_sender, DateTime? se_send_date, string se_who_apply, string se_id_card, DateTime? se_apply_date, string se_approver, DateTime? se_approve_date, string se_reg_dept_id, string se_reg_dept_name, string se_device_id, string se_creator, DateTime se_create_date, string se_status, string se_memo, string se_carve_corp_id, string se_receiver_IDCard, string se_receiver_LinkWay, string se_receiver_person, DateTime? se_receiver_date) {
            // The P list follows the signature order exactly. Adding or removing a column means
            // changing the signature, this list and the procedure together, or the names will no
            // longer line up.
            return this.Execute("up_CarveCorpInternet_SignetInsert", P("@se_signet_id", se_signet_id), P("@se_content", se_content), P("@se_foreign_content", se_foreign_content), P("@se_other_content", se_other_content), P("@se_specification", se_specification), P("@se_signet_type", se_signet_type), P("@se_corp_id", se_corp_id), P("@se_corp_name", se_corp_name), P("@se_alias_name", se_alias_name), P("@se_mark", se_mark), P("@se_definition", se_definition), P("@se_scan_type", se_scan_type), P("@se_width", se_width), P("@se_height", se_height), P("@se_is_compressed", se_is_compressed), P("@se_carve_date", se_carve_date), P("@se_carve_type", se_carve_type), P("@se_material", se_material), P("@se_shell_type", se_shell_type), P("@se_stamp_ink", se_stamp_ink), P("@se_carve_no", se_carve_no), P("@se_carve_info", se_carve_info), P("@se_deliver_date", se_deliver_date), P("@se_deliverer", se_deliverer), P("@se_receiver", se_receiver), P("@se_receive_date", se_receive_date), P("@se_send_email_id", se_send_email_id), P("@se_is_send", se_is_send), P("@se_is_urgent", se_is_urgent), P("@se_sender", se_sender), P("@se_send_date", se_send_date), P("@se_who_apply", se_who_apply), P("@se_id_card", se_id_card), P("@se_apply_date", se_apply_date), P("@se_approver", se_approver), P("@se_approve_date", se_approve_date), P("@se_reg_dept_id", se_reg_dept_id), P("@se_reg_dept_name", se_reg_dept_name), P("@se_device_id", se_device_id), P("@se_creator", se_creator), P("@se_create_date", se_create_date), P("@se_status", se_status), P("@se_memo", se_memo), P("@se_carve_corp_id", se_carve_corp_id), P("@se_receiver_IDCard", se_receiver_IDCard), P("@se_receiver_LinkWay", se_receiver_LinkWay), P("@se_receiver_person", se_receiver_person), P("@se_receiver_date", se_receiver_date));
        }
        
        /// <summary>
        /// Returns an untyped DataTable named "t_signet1", not a generated typed table, so callers
        /// read columns by string name. Both filters are plain strings and are passed through
        /// unchanged.
        /// </summary>
        public virtual DataTable up_CarveCorpInternet_SignetSelectByCorpAndStatus(string se_corp_id, string se_status) {
            // Each call hands Fill a newly constructed table, so this method keeps no rows between
            // calls.
            return this.Fill(new DataTable("t_signet1"), "up_CarveCorpInternet_SignetSelectByCorpAndStatus", P("@se_corp_id", se_corp_id), P("@se_status", se_status));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_SignetTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Passes regionIds and where through as two string values. This method does no parsing or
        /// checking, so any formatting they need must already be done by the caller. The result is
        /// an untyped DataTable named "t_Signet".
        /// </summary>
        public virtual DataTable up_SignetInternet_SignetSelectByUserInfoAndCondition(string regionIds, string where) {
            return this.Fill(new DataTable("t_Signet"), "up_SignetInternet_SignetSelectByUserInfoAndCondition", P("@regionIds", regionIds), P("@where", where));
        }
        
        /// <summary>
        /// Sends only a status and the signet id, leaving all other columns out of the call. The
        /// procedure name is spelled "Sigent" and is passed exactly as written, so it has to stay
        /// that way to match.
        /// </summary>
        public virtual int up_SigentInternet_SignetUpdateByID(string se_status, string se_signet_id) {
            return this.Execute("up_SigentInternet_SignetUpdateByID", P("@se_status", se_status), P("@se_signet_id", se_signet_id));
        }
        
        /// <summary>
        /// Sends the mark image bytes and the size and timing details that go with it.
        /// se_carve_date is a non-nullable DateTime here, while width and height may be null.
        /// se_is_compressed is a nullable bool in this method, whereas t_signet1TableAdapter takes
        /// it as a string.
        /// </summary>
        public virtual int up_CarveInternet_SignetUpdateMarkByID(byte[] se_mark, string se_definition, decimal? se_width, decimal? se_height, DateTime se_carve_date, bool? se_is_compressed, string se_signet_id) {
            // The id goes last, after the six mark-related values, which matches the update-by-id
            // pattern used elsewhere in this file.
            return this.Execute("up_CarveInternet_SignetUpdateMarkByID", P("@se_mark", se_mark), P("@se_definition", se_definition), P("@se_width", se_width), P("@se_height", se_height), P("@se_carve_date", se_carve_date), P("@se_is_compressed", se_is_compressed), P("@se_signet_id", se_signet_id));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet2TableAdapter : TableAdapterBase {
        
        /// <summary>
        /// carveCorps is a single string, so any list of companies has to be packed into one value
        /// by the caller before the call. The result is an untyped DataTable named "t_signet2".
        /// </summary>
        public virtual DataTable up_CarveCorpInternet_DeliverCorpSelect(string se_status, string carveCorps) {
            return this.Fill(new DataTable("t_signet2"), "up_CarveCorpInternet_DeliverCorpSelect", P("@se_status", se_status), P("@carveCorps", carveCorps));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class SignetStatisticByTypeTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// start and end are strings, not DateTime values, so the caller decides their text format
        /// and no date parsing happens here. Unlike the untyped selects, the result is the
        /// generated SignetStatisticByTypeDataTable, which exposes typed columns.
        /// </summary>
        public virtual SignetDataSet.SignetStatisticByTypeDataTable up_SignetInternet_SignetStatisticByType(string start, string end, string region) {
            return this.Fill(new SignetDataSet.SignetStatisticByTypeDataTable(), "up_SignetInternet_SignetStatisticByType", P("@start", start), P("@end", end), P("@region", region));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class SignetStatisticByCorTypeTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Takes the same range and region as the by-type statistic, plus a signetType filter. The
        /// four values are passed in the order start, end, signetType, region.
        /// </summary>
        public virtual SignetDataSet.SignetStatisticByCorTypeDataTable up_SignetInternet_SignetStatisticByCorType(string start, string end, string signetType, string region) {
            return this.Fill(new SignetDataSet.SignetStatisticByCorTypeDataTable(), "up_SignetInternet_SignetStatisticByCorType", P("@start", start), P("@end", end), P("@signetType", signetType), P("@region", region));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class SignetStatisticByCorClassTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Has the same parameter shape as the by-CorType statistic. Only the procedure name and
        /// the typed table it fills are different.
        /// </summary>
        public virtual SignetDataSet.SignetStatisticByCorClassDataTable up_SignetInternet_SignetStatisticByCorClass(string start, string end, string signetType, string region) {
            return this.Fill(new SignetDataSet.SignetStatisticByCorClassDataTable(), "up_SignetInternet_SignetStatisticByCorClass", P("@start", start), P("@end", end), P("@signetType", signetType), P("@region", region));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class SignetStatisticByRegDeptTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Takes start, end, signetType and region as strings and fills a
        /// SignetStatisticByRegDeptDataTable.
        /// </summary>
        public virtual SignetDataSet.SignetStatisticByRegDeptDataTable up_SignetInternet_SignetStatisticByRegDept(string start, string end, string signetType, string region) {
            return this.Fill(new SignetDataSet.SignetStatisticByRegDeptDataTable(), "up_SignetInternet_SignetStatisticByRegDept", P("@start", start), P("@end", end), P("@signetType", signetType), P("@region", region));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class SignetStatisticByCarveCorpTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Where the other statistics take a region, this one takes carveCorpId as its fourth
        /// filter. That makes it a per-company count rather than a per-area one.
        /// </summary>
        public virtual SignetDataSet.SignetStatisticByCarveCorpDataTable up_CarveCorpInternet_SignetStatisticByCarveCorp(string start, string end, string signetType, string carveCorpId) {
            return this.Fill(new SignetDataSet.SignetStatisticByCarveCorpDataTable(), "up_CarveCorpInternet_SignetStatisticByCarveCorp", P("@start", start), P("@end", end), P("@signetType", signetType), P("@carveCorpId", carveCorpId));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_approve_deptTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Takes no arguments, so each call returns the procedure's full result in a new typed
        /// t_approve_dept table.
        /// </summary>
        public virtual SignetDataSet.t_approve_deptDataTable up_SignetInternet_RegDeptSelectAll() {
            return this.Fill(new SignetDataSet.t_approve_deptDataTable(), "up_SignetInternet_RegDeptSelectAll");
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class sysobjectsTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Takes no parameters and fills a typed sysobjectsDataTable.
        /// </summary>
        public virtual SignetDataSet.sysobjectsDataTable up_SignetInternet_DataTablesList() {
            return this.Fill(new SignetDataSet.sysobjectsDataTable(), "up_SignetInternet_DataTablesList");
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet_markTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Takes no arguments. Whatever rows the procedure yields are returned in a new typed
        /// t_signet_mark table, so callers check the row count before reading a value.
        /// </summary>
        public virtual SignetDataSet.t_signet_markDataTable up_SignetInternet_SignetMarkSelectMaxID() {
            return this.Fill(new SignetDataSet.t_signet_markDataTable(), "up_SignetInternet_SignetMarkSelectMaxID");
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet_cancel_infoTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Records one cancellation with nine values, with the signet id first. Both sci_apply_date
        /// and sci_cancel_date are non-nullable DateTime values, so every call must supply both.
        /// </summary>
        public virtual int up_SigentInternet_SignetCancelInsert(string sci_signet_id, string sci_applicant, DateTime sci_apply_date, string sci_approver, string sci_who_cancel, DateTime sci_cancel_date, string sci_cancel_type, string sci_cancel_reason, string sci_memo) {
            return this.Execute("up_SigentInternet_SignetCancelInsert", P("@sci_signet_id", sci_signet_id), P("@sci_applicant", sci_applicant), P("@sci_apply_date", sci_apply_date), P("@sci_approver", sci_approver), P("@sci_who_cancel", sci_who_cancel), P("@sci_cancel_date", sci_cancel_date), P("@sci_cancel_type", sci_cancel_type), P("@sci_cancel_reason", sci_cancel_reason), P("@sci_memo", sci_memo));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet_loss_logTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Takes no filters and loads rows into a new typed t_signet_loss_log table.
        /// </summary>
        public virtual SignetDataSet.t_signet_loss_logDataTable up_SignetInternet_SignetLossSelectAll() {
            return this.Fill(new SignetDataSet.t_signet_loss_logDataTable(), "up_SignetInternet_SignetLossSelectAll");
        }
        
        /// <summary>
        /// Writes a loss record together with its later unloss fields in one call, 17 values in
        /// all. sll_loss_date and sll_create_date must be given. sll_unloss_date is the only
        /// nullable date, so a new loss can be stored before any unloss has happened.
        /// </summary>
        public virtual int up_SignetInternet_SignetLossInsert(string sll_loss_id, string sll_signet_id, string sll_loss_applicant, string sll_loss_type, string sll_loss_reason, string sll_loss_approver, DateTime sll_loss_date, string sll_creator, DateTime sll_create_date, string sll_unloss_applicant, string sll_unloss_type, string sll_unloss_reason, string sll_unloss_approver, string sll_unloss_creator, DateTime? sll_unloss_date, string sll_status, string sll_memo) {
            // sll_loss_id is passed first, alongside sll_signet_id, so the record carries both its
            // own id and the signet it belongs to.
            return this.Execute("up_SignetInternet_SignetLossInsert", P("@sll_loss_id", sll_loss_id), P("@sll_signet_id", sll_signet_id), P("@sll_loss_applicant", sll_loss_applicant), P("@sll_loss_type", sll_loss_type), P("@sll_loss_reason", sll_loss_reason), P("@sll_loss_approver", sll_loss_approver), P("@sll_loss_date", sll_loss_date), P("@sll_creator", sll_creator), P("@sll_create_date", sll_create_date), P("@sll_unloss_applicant", sll_unloss_applicant), P("@sll_unloss_type", sll_unloss_type), P("@sll_unloss_reason", sll_unloss_reason), P("@sll_unloss_approver", sll_unloss_approver), P("@sll_unloss_creator", sll_unloss_creator), P("@sll_unloss_date", sll_unloss_date), P("@sll_status", sll_status), P("@sll_memo", sll_memo));
        }
        
        /// <summary>
        /// Fills in the unloss fields of an existing loss record. Unlike the insert, it receives no
        /// sll_loss_id. The only key passed is sll_signet_id, which comes last. sll_unloss_date is
        /// non-nullable here, even though the insert allows it to be null.
        /// </summary>
        public virtual int up_SignetInternet_SignetUnlossUpdateByID(string sll_unloss_applicant, string sll_unloss_type, string sll_unloss_reason, string sll_unloss_creator, DateTime sll_unloss_date, string sll_status, string sll_memo, string sll_signet_id) {
            return this.Execute("up_SignetInternet_SignetUnlossUpdateByID", P("@sll_unloss_applicant", sll_unloss_applicant), P("@sll_unloss_type", sll_unloss_type), P("@sll_unloss_reason", sll_unloss_reason), P("@sll_unloss_creator", sll_unloss_creator), P("@sll_unloss_date", sll_unloss_date), P("@sll_status", sll_status), P("@sll_memo", sll_memo), P("@sll_signet_id", sll_signet_id));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet_verify_logTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Takes no filters and loads rows into a new typed t_signet_verify_log table.
        /// </summary>
        public virtual SignetDataSet.t_signet_verify_logDataTable up_SignetInternet_SignetVerifySelectAll() {
            return this.Fill(new SignetDataSet.t_signet_verify_logDataTable(), "up_SignetInternet_SignetVerifySelectAll");
        }
        
        /// <summary>
        /// Takes one serial id and returns the same typed table type as SelectAll. Callers
        /// therefore handle zero, one or more rows the same way.
        /// </summary>
        public virtual SignetDataSet.t_signet_verify_logDataTable up_SignetInternet_SignetVerifySelectByID(string svl_serial_id) {
            return this.Fill(new SignetDataSet.t_signet_verify_logDataTable(), "up_SignetInternet_SignetVerifySelectByID", P("@svl_serial_id", svl_serial_id));
        }
        
        /// <summary>
        /// Sends only a new status and the serial id that identifies the verify record. Despite the
        /// method name, no approver or date is passed.
        /// </summary>
        public virtual int up_SignetInternet_SignetVerifyApproval(string svl_status, string svl_serial_id) {
            return this.Execute("up_SignetInternet_SignetVerifyApproval", P("@svl_status", svl_status), P("@svl_serial_id", svl_serial_id));
        }
        
        /// <summary>
        /// Stores one verify entry of 11 values. svl_is_send is a required bool, while
        /// svl_verify_date and svl_package_id are nullable and may be left out.
        /// </summary>
        public virtual int up_SignetInternet_SignetVerifyInsert(string svl_serial_id, string svl_signet_id, string svl_type, string svl_result, string svl_description, string svl_who_verify, DateTime? svl_verify_date, string svl_status, string svl_memo, bool svl_is_send, int? svl_package_id) {
            // The serial id is passed first and svl_package_id last, in the same order as the
            // signature.
            return this.Execute("up_SignetInternet_SignetVerifyInsert", P("@svl_serial_id", svl_serial_id), P("@svl_signet_id", svl_signet_id), P("@svl_type", svl_type), P("@svl_result", svl_result), P("@svl_description", svl_description), P("@svl_who_verify", svl_who_verify), P("@svl_verify_date", svl_verify_date), P("@svl_status", svl_status), P("@svl_memo", svl_memo), P("@svl_is_send", svl_is_send), P("@svl_package_id", svl_package_id));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_web_userTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Looks up users by wu_user_id and returns a typed t_web_user table. An unknown id comes
        /// back as whatever rows the procedure returns, with no exception raised here.
        /// </summary>
        public virtual SignetDataSet.t_web_userDataTable up_SignetInternet_UserSelectByID(string wu_user_id) {
            return this.Fill(new SignetDataSet.t_web_userDataTable(), "up_SignetInternet_UserSelectByID", P("@wu_user_id", wu_user_id));
        }
        
        /// <summary>
        /// Creates a user from seven strings passed as given. The parameter name wu_adrress is
        /// spelled as in the procedure's parameter list, so it must be kept as is.
        /// </summary>
        public virtual int up_SignetInternet_UserInsert(string wu_user_id, string wu_password, string wu_user_name, string wu_corp, string wu_adrress, string wu_phone, string wu_post_code) {
            return this.Execute("up_SignetInternet_UserInsert", P("@wu_user_id", wu_user_id), P("@wu_password", wu_password), P("@wu_user_name", wu_user_name), P("@wu_corp", wu_corp), P("@wu_adrress", wu_adrress), P("@wu_phone", wu_phone), P("@wu_post_code", wu_post_code));
        }
        
        /// <summary>
        /// Takes the same six profile fields as the insert, with wu_user_id moved to the end as the
        /// key.
        /// </summary>
        public virtual int up_SignetInternet_UserUpdateByID(string wu_password, string wu_user_name, string wu_corp, string wu_adrress, string wu_phone, string wu_post_code, string wu_user_id) {
            return this.Execute("up_SignetInternet_UserUpdateByID", P("@wu_password", wu_password), P("@wu_user_name", wu_user_name), P("@wu_corp", wu_corp), P("@wu_adrress", wu_adrress), P("@wu_phone", wu_phone), P("@wu_post_code", wu_post_code), P("@wu_user_id", wu_user_id));
        }
        
        /// <summary>
        /// Passes only the user id. The int result is the base Execute's return value, passed back
        /// unchanged.
        /// </summary>
        public virtual int up_SignetInternet_UserDeleteByID(string wu_user_id) {
            return this.Execute("up_SignetInternet_UserDeleteByID", P("@wu_user_id", wu_user_id));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_carve_corpTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Updates a carve company. cac_corp_id comes last, after 18 fields. cac_cur_email_cnt is a
        /// non-nullable int and must always be given. The "Carvecort" spelling in the procedure
        /// name is passed verbatim.
        /// </summary>
        public virtual int up_SignetInternet_SignetCarvecortUpdateByID(string cac_corp_name, string cac_full_name, string cac_other_name, string cac_eng_name, string cac_alias_name, string cac_sort_id, string cac_area_id, string cac_boss, string cac_boss_idcard, string cac_address, string cac_post_code, string cac_linker, string cac_link_way, string cac_email_addr, string cac_email_id_prefix, int cac_cur_email_cnt, string cac_status, string cac_memo, string cac_corp_id) {
            return this.Execute("up_SignetInternet_SignetCarvecortUpdateByID", P("@cac_corp_name", cac_corp_name), P("@cac_full_name", cac_full_name), P("@cac_other_name", cac_other_name), P("@cac_eng_name", cac_eng_name), P("@cac_alias_name", cac_alias_name), P("@cac_sort_id", cac_sort_id), P("@cac_area_id", cac_area_id), P("@cac_boss", cac_boss), P("@cac_boss_idcard", cac_boss_idcard), P("@cac_address", cac_address), P("@cac_post_code", cac_post_code), P("@cac_linker", cac_linker), P("@cac_link_way", cac_link_way), P("@cac_email_addr", cac_email_addr), P("@cac_email_id_prefix", cac_email_id_prefix), P("@cac_cur_email_cnt", cac_cur_email_cnt), P("@cac_status", cac_status), P("@cac_memo", cac_memo), P("@cac_corp_id", cac_corp_id));
        }
        
        /// <summary>
        /// Takes the same 19 values as the update method, but with cac_corp_id first, so the two
        /// argument lists cannot be swapped without reordering.
        /// </summary>
        public virtual int up_SignetInternet_SignetCarvecorpInsert(string cac_corp_id, string cac_corp_name, string cac_full_name, string cac_other_name, string cac_eng_name, string cac_alias_name, string cac_sort_id, string cac_area_id, string cac_boss, string cac_boss_idcard, string cac_address, string cac_post_code, string cac_linker, string cac_link_way, string cac_email_addr, string cac_email_id_prefix, int cac_cur_email_cnt, string cac_status, string cac_memo) {
            return this.Execute("up_SignetInternet_SignetCarvecorpInsert", P("@cac_corp_id", cac_corp_id), P("@cac_corp_name", cac_corp_name), P("@cac_full_name", cac_full_name), P("@cac_other_name", cac_other_name), P("@cac_eng_name", cac_eng_name), P("@cac_alias_name", cac_alias_name), P("@cac_sort_id", cac_sort_id), P("@cac_area_id", cac_area_id), P("@cac_boss", cac_boss), P("@cac_boss_idcard", cac_boss_idcard), P("@cac_address", cac_address), P("@cac_post_code", cac_post_code), P("@cac_linker", cac_linker), P("@cac_link_way", cac_link_way), P("@cac_email_addr", cac_email_addr), P("@cac_email_id_prefix", cac_email_id_prefix), P("@cac_cur_email_cnt", cac_cur_email_cnt), P("@cac_status", cac_status), P("@cac_memo", cac_memo));
        }
        
        /// <summary>
        /// Takes no arguments and returns every row the procedure yields in a new typed
        /// t_carve_corp table.
        /// </summary>
        public virtual SignetDataSet.t_carve_corpDataTable up_SignetInternet_SignetCarvecorpSelectAll() {
            return this.Fill(new SignetDataSet.t_carve_corpDataTable(), "up_SignetInternet_SignetCarvecorpSelectAll");
        }
        
        /// <summary>
        /// Filters by company id and company name, passed as two independent strings. How empty or
        /// null filters are handled is left to the procedure, since nothing is checked here.
        /// </summary>
        public virtual SignetDataSet.t_carve_corpDataTable up_SignetInternet_SignetCarvecorpSelectByConditions(string cac_corp_id, string cac_corp_name) {
            return this.Fill(new SignetDataSet.t_carve_corpDataTable(), "up_SignetInternet_SignetCarvecorpSelectByConditions", P("@cac_corp_id", cac_corp_id), P("@cac_corp_name", cac_corp_name));
        }
    }
}
