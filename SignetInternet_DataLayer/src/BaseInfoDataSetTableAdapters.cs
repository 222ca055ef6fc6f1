// 补写：BaseInfoDataSet 的 TableAdapter（原设计器生成代码未随源码提供）。每个方法执行同名存储过程（见 VallaLix/Security.sql）。
using System;
using System.Data;

namespace SignetInternet_DataLayer.BaseInfoDataSetTableAdapters {
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_reg_deptTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Takes no parameters, so which department rows come back is decided wholly by the
        /// procedure.
        /// </summary>
        public virtual DataTable up_SignetInternet_RegisterSelectAll() {
            // A new DataTable named after the database table is created on every call, so results
            // never share rows and the caller owns each one.
            return this.Fill(new DataTable("t_reg_dept"), "up_SignetInternet_RegisterSelectAll");
        }
        
        /// <summary>
        /// The department id comes last, after the eight new values; every argument is a string, so
        /// a call with shifted positions still compiles and sends values to the wrong parameters.
        /// </summary>
        public virtual int up_SignetInternet_RegisterUpdateByID(string rd_reg_dept_name, string rd_manager, string rd_address, string rd_phone, string rd_mail_code, string rd_email_addr, string rd_status, string rd_memo, string rd_reg_dept_id) {
            // Each argument is bound to the parameter with the same name plus an @ prefix, in
            // signature order; the int returned is whatever Execute reports.
            return this.Execute("up_SignetInternet_RegisterUpdateByID", P("@rd_reg_dept_name", rd_reg_dept_name), P("@rd_manager", rd_manager), P("@rd_address", rd_address), P("@rd_phone", rd_phone), P("@rd_mail_code", rd_mail_code), P("@rd_email_addr", rd_email_addr), P("@rd_status", rd_status), P("@rd_memo", rd_memo), P("@rd_reg_dept_id", rd_reg_dept_id));
        }
        
        /// <summary>
        /// Deletes by the single department id.
        /// </summary>
        public virtual int up_SignetInternet_RegisterDeleteByID(string rd_reg_dept_id) {
            return this.Execute("up_SignetInternet_RegisterDeleteByID", P("@rd_reg_dept_id", rd_reg_dept_id));
        }
        
        /// <summary>
        /// Unlike the update, the id is the first argument here, so the same nine values are in a
        /// different order in the two calls.
        /// </summary>
        public virtual int up_SignetInternet_RegisterInsert(string rd_reg_dept_id, string rd_reg_dept_name, string rd_manager, string rd_address, string rd_phone, string rd_mail_code, string rd_email_addr, string rd_status, string rd_memo) {
            return this.Execute("up_SignetInternet_RegisterInsert", P("@rd_reg_dept_id", rd_reg_dept_id), P("@rd_reg_dept_name", rd_reg_dept_name), P("@rd_manager", rd_manager), P("@rd_address", rd_address), P("@rd_phone", rd_phone), P("@rd_mail_code", rd_mail_code), P("@rd_email_addr", rd_email_addr), P("@rd_status", rd_status), P("@rd_memo", rd_memo));
        }
        
        /// <summary>
        /// Uses the same table name as SelectAll, with the id as the only parameter.
        /// </summary>
        public virtual DataTable up_SignetInternet_RegisterSelectByID(string rd_reg_dept_id) {
            return this.Fill(new DataTable("t_reg_dept"), "up_SignetInternet_RegisterSelectByID", P("@rd_reg_dept_id", rd_reg_dept_id));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_general_codeTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Returns the code rows for one group, into a table named t_general_code whichever group
        /// is read.
        /// </summary>
        public virtual DataTable up_SignetInternet_GeneralCodeSelectByGroup(string gc_code_group) {
            return this.Fill(new DataTable("t_general_code"), "up_SignetInternet_GeneralCodeSelectByGroup", P("@gc_code_group", gc_code_group));
        }
        
        /// <summary>
        /// Sends the new gc_id and old_gc_id as two separate parameters along with the group, so
        /// both must be supplied even when the id stays the same.
        /// </summary>
        public virtual int up_SignetInternet_GeneralCodeUpdateByGroupAndId(string gc_name, string gc_id, string gc_code_group, string old_gc_id) {
            return this.Execute("up_SignetInternet_GeneralCodeUpdateByGroupAndId", P("@gc_name", gc_name), P("@gc_id", gc_id), P("@gc_code_group", gc_code_group), P("@old_gc_id", old_gc_id));
        }
        
        /// <summary>
        /// Both group and id are sent; the id alone is not enough for this call.
        /// </summary>
        public virtual int up_SignetInternet_GeneralCodeDeleteByGroupAndID(string gc_code_group, string gc_id) {
            return this.Execute("up_SignetInternet_GeneralCodeDeleteByGroupAndID", P("@gc_code_group", gc_code_group), P("@gc_id", gc_id));
        }
        
        /// <summary>
        /// The group comes first here but third in the update, so argument order differs between
        /// the two calls.
        /// </summary>
        public virtual int up_SignetInternet_GeneralCodeInsert(string gc_code_group, string gc_id, string gc_name, string gc_status) {
            return this.Execute("up_SignetInternet_GeneralCodeInsert", P("@gc_code_group", gc_code_group), P("@gc_id", gc_id), P("@gc_name", gc_name), P("@gc_status", gc_status));
        }
        
        /// <summary>
        /// Sends the group first and then the id, the same order as the delete.
        /// </summary>
        public virtual DataTable up_SignetInternet_GeneralCodeSelectByGroupAndID(string gc_code_group, string gc_id) {
            return this.Fill(new DataTable("t_general_code"), "up_SignetInternet_GeneralCodeSelectByGroupAndID", P("@gc_code_group", gc_code_group), P("@gc_id", gc_id));
        }
        
        /// <summary>
        /// Sends no parameters and uses the up_CarveCorpInternet_ prefix; the string is the
        /// procedure name as called, so it must stay exactly as written.
        /// </summary>
        public virtual int up_CarveCorpInternet_GeneralCodeDelete() {
            return this.Execute("up_CarveCorpInternet_GeneralCodeDelete");
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet_specificationTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Reads the specifications of one seal type into a t_signet_specification table.
        /// </summary>
        public virtual DataTable up_SignetInternet_SpecificationSelectByType(string ss_signet_type) {
            return this.Fill(new DataTable("t_signet_specification"), "up_SignetInternet_SpecificationSelectByType", P("@ss_signet_type", ss_signet_type));
        }
        
        /// <summary>
        /// The type and the specification name are both sent to pick the row.
        /// </summary>
        public virtual int up_SignetInternet_SpecificationDelete(string ss_signet_type, string ss_specification) {
            return this.Execute("up_SignetInternet_SpecificationDelete", P("@ss_signet_type", ss_signet_type), P("@ss_specification", ss_specification));
        }
        
        /// <summary>
        /// Height comes before width; both are decimal?, so swapping them still compiles, and null
        /// values are handed to P unchanged.
        /// </summary>
        public virtual int up_SignetInternet_SpecificationInsert(string ss_signet_type, string ss_specification, decimal? ss_height, decimal? ss_width, decimal? ss_charge) {
            return this.Execute("up_SignetInternet_SpecificationInsert", P("@ss_signet_type", ss_signet_type), P("@ss_specification", ss_specification), P("@ss_height", ss_height), P("@ss_width", ss_width), P("@ss_charge", ss_charge));
        }
        
        /// <summary>
        /// Looks up one specification by type and then name, the same order as the delete.
        /// </summary>
        public virtual DataTable up_SignetInternet_SpecificationSelectByTypeAndName(string ss_signet_type, string ss_specification) {
            return this.Fill(new DataTable("t_signet_specification"), "up_SignetInternet_SpecificationSelectByTypeAndName", P("@ss_signet_type", ss_signet_type), P("@ss_specification", ss_specification));
        }
        
        /// <summary>
        /// Another parameterless call under the up_CarveCorpInternet_ prefix; nothing in the call
        /// narrows it to a type or a name.
        /// </summary>
        public virtual int up_CarveCorpInternet_SpecificationDelete() {
            return this.Execute("up_CarveCorpInternet_SpecificationDelete");
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_type_certi_refTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Reads the certificate entries of one seal type into a t_type_certi_ref table.
        /// </summary>
        public virtual DataTable up_SignetInternet_CertificationSelectByType(string tcr_signet_type) {
            return this.Fill(new DataTable("t_type_certi_ref"), "up_SignetInternet_CertificationSelectByType", P("@tcr_signet_type", tcr_signet_type));
        }
        
        /// <summary>
        /// The type and certificate pair picks the row; both are strings, so swapped arguments
        /// still compile.
        /// </summary>
        public virtual int up_SignetInternet_CertificationDelete(string tcr_signet_type, string tcr_certificate) {
            return this.Execute("up_SignetInternet_CertificationDelete", P("@tcr_signet_type", tcr_signet_type), P("@tcr_certificate", tcr_certificate));
        }
        
        /// <summary>
        /// Takes the same two values in the same order as the delete and the lookup by name.
        /// </summary>
        public virtual int up_SignetInternet_CertificationInsert(string tcr_signet_type, string tcr_certificate) {
            return this.Execute("up_SignetInternet_CertificationInsert", P("@tcr_signet_type", tcr_signet_type), P("@tcr_certificate", tcr_certificate));
        }
        
        public virtual DataTable up_SignetInternet_CertificationSelectByTypeAndName(string tcr_signet_type, string tcr_certificate) {
            return this.Fill(new DataTable("t_type_certi_ref"), "up_SignetInternet_CertificationSelectByTypeAndName", P("@tcr_signet_type", tcr_signet_type), P("@tcr_certificate", tcr_certificate));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_corp_classTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Reads all corporation classes with no parameters.
        /// </summary>
        public virtual DataTable up_SignetInternet_CoporationClassSelectAll() {
            return this.Fill(new DataTable("t_corp_class"), "up_SignetInternet_CoporationClassSelectAll");
        }
        
        /// <summary>
        /// Deletes by the class code alone.
        /// </summary>
        public virtual int up_SignetInternet_CoporationClassDeleteByID(string cc_corp_class) {
            return this.Execute("up_SignetInternet_CoporationClassDeleteByID", P("@cc_corp_class", cc_corp_class));
        }
        
        /// <summary>
        /// The class code is first here, while the update moves it to the end.
        /// </summary>
        public virtual int up_SignetInternet_CoporationClassInsert(string cc_corp_class, string cc_super_class, string cc_description, string cc_status, string cc_memo) {
            return this.Execute("up_SignetInternet_CoporationClassInsert", P("@cc_corp_class", cc_corp_class), P("@cc_super_class", cc_super_class), P("@cc_description", cc_description), P("@cc_status", cc_status), P("@cc_memo", cc_memo));
        }
        
        /// <summary>
        /// The key cc_corp_class is the last argument, after the four values it updates.
        /// </summary>
        public virtual int up_SignetInternet_CoporationClassUpdateByID(string cc_super_class, string cc_description, string cc_status, string cc_memo, string cc_corp_class) {
            return this.Execute("up_SignetInternet_CoporationClassUpdateByID", P("@cc_super_class", cc_super_class), P("@cc_description", cc_description), P("@cc_status", cc_status), P("@cc_memo", cc_memo), P("@cc_corp_class", cc_corp_class));
        }
        
        /// <summary>
        /// Corporation is spelled differently here from the neighbouring Coporation procedures;
        /// each string must match its procedure exactly, so neither spelling should be changed to
        /// match the other.
        /// </summary>
        public virtual DataTable up_SignetInternet_CorporationClassSelectByID(string cc_corp_class) {
            return this.Fill(new DataTable("t_corp_class"), "up_SignetInternet_CorporationClassSelectByID", P("@cc_corp_class", cc_corp_class));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_areaTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Reads all areas with no parameters.
        /// </summary>
        public virtual DataTable up_SignetInternet_AreaSelectAll() {
            return this.Fill(new DataTable("t_area"), "up_SignetInternet_AreaSelectAll");
        }
        
        public virtual int up_SignetInternet_AreaDeleteByID(string ar_area_id) {
            return this.Execute("up_SignetInternet_AreaDeleteByID", P("@ar_area_id", ar_area_id));
        }
        
        /// <summary>
        /// Seven strings with the area id first; the update takes the other six in the same order
        /// and moves the id last.
        /// </summary>
        public virtual int up_SignetInternet_AreaInsert(string ar_area_id, string ar_area_name, string ar_alias_name, string ar_city, string ar_province, string ar_status, string ar_memo) {
            return this.Execute("up_SignetInternet_AreaInsert", P("@ar_area_id", ar_area_id), P("@ar_area_name", ar_area_name), P("@ar_alias_name", ar_alias_name), P("@ar_city", ar_city), P("@ar_province", ar_province), P("@ar_status", ar_status), P("@ar_memo", ar_memo));
        }
        
        /// <summary>
        /// The area id is the final argument here, unlike in the insert.
        /// </summary>
        public virtual int up_SignetInternet_AreaUpdateByID(string ar_area_name, string ar_alias_name, string ar_city, string ar_province, string ar_status, string ar_memo, string ar_area_id) {
            return this.Execute("up_SignetInternet_AreaUpdateByID", P("@ar_area_name", ar_area_name), P("@ar_alias_name", ar_alias_name), P("@ar_city", ar_city), P("@ar_province", ar_province), P("@ar_status", ar_status), P("@ar_memo", ar_memo), P("@ar_area_id", ar_area_id));
        }
        
        /// <summary>
        /// The area id is the only parameter.
        /// </summary>
        public virtual DataTable up_SignetInternet_AreaSelectByID(string ar_area_id) {
            return this.Fill(new DataTable("t_area"), "up_SignetInternet_AreaSelectByID", P("@ar_area_id", ar_area_id));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_carve_deviceTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Filters by the owning carve corporation's id, not by device id.
        /// </summary>
        public virtual DataTable up_SignetInternet_DeviceSelectByCarveCorpID(string cd_corp_id) {
            return this.Fill(new DataTable("t_carve_device"), "up_SignetInternet_DeviceSelectByCarveCorpID", P("@cd_corp_id", cd_corp_id));
        }
        
        /// <summary>
        /// Sends only the device id.
        /// </summary>
        public virtual int up_SignetInternet_DeviceDelete(string cd_device_id) {
            return this.Execute("up_SignetInternet_DeviceDelete", P("@cd_device_id", cd_device_id));
        }
        
        /// <summary>
        /// Sends cd_corp_id as well as the device id, so the call names both the device and its
        /// corporation.
        /// </summary>
        public virtual int up_SignetInternet_DeviceDeleteByIDs(string cd_device_id, string cd_corp_id) {
            return this.Execute("up_SignetInternet_DeviceDeleteByIDs", P("@cd_device_id", cd_device_id), P("@cd_corp_id", cd_corp_id));
        }
        
        /// <summary>
        /// The three dates are DateTime?, so a device with no production, start or cancel date can
        /// be passed as null, which reaches P as is.
        /// </summary>
        public virtual int up_SignetInternet_DeviceInsert(string cd_device_id, string cd_device_name, string cd_specification, string cd_type, string cd_corp_id, DateTime? cd_prod_date, DateTime? cd_start_date, DateTime? cd_cancel_date, string cd_cancel_reason, string cd_status, string cd_memo) {
            return this.Execute("up_SignetInternet_DeviceInsert", P("@cd_device_id", cd_device_id), P("@cd_device_name", cd_device_name), P("@cd_specification", cd_specification), P("@cd_type", cd_type), P("@cd_corp_id", cd_corp_id), P("@cd_prod_date", cd_prod_date), P("@cd_start_date", cd_start_date), P("@cd_cancel_date", cd_cancel_date), P("@cd_cancel_reason", cd_cancel_reason), P("@cd_status", cd_status), P("@cd_memo", cd_memo));
        }
        
        /// <summary>
        /// The same ten values as the insert, in the same order, with the device id moved to the
        /// last argument.
        /// </summary>
        public virtual int up_SignetInternet_DeviceUpdateByID(string cd_device_name, string cd_specification, string cd_type, string cd_corp_id, DateTime? cd_prod_date, DateTime? cd_start_date, DateTime? cd_cancel_date, string cd_cancel_reason, string cd_status, string cd_memo, string cd_device_id) {
            return this.Execute("up_SignetInternet_DeviceUpdateByID", P("@cd_device_name", cd_device_name), P("@cd_specification", cd_specification), P("@cd_type", cd_type), P("@cd_corp_id", cd_corp_id), P("@cd_prod_date", cd_prod_date), P("@cd_start_date", cd_start_date), P("@cd_cancel_date", cd_cancel_date), P("@cd_cancel_reason", cd_cancel_reason), P("@cd_status", cd_status), P("@cd_memo", cd_memo), P("@cd_device_id", cd_device_id));
        }
        
        /// <summary>
        /// The device id is the only parameter.
        /// </summary>
        public virtual DataTable up_SignetInternet_DeviceSelectByID(string cd_device_id) {
            return this.Fill(new DataTable("t_carve_device"), "up_SignetInternet_DeviceSelectByID", P("@cd_device_id", cd_device_id));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_functionTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Only reads are exposed for t_function: all rows, or the rows for one key.
        /// </summary>
        public virtual DataTable up_SignetInternet_SignetFunctionSelectAll() {
            return this.Fill(new DataTable("t_function"), "up_SignetInternet_SignetFunctionSelectAll");
        }
        
        /// <summary>
        /// Filters on fn_func_key, the only parameter sent.
        /// </summary>
        public virtual DataTable up_SignetInternet_SignetFunctionSelectByName(string fn_func_key) {
            return this.Fill(new DataTable("t_function"), "up_SignetInternet_SignetFunctionSelectByName", P("@fn_func_key", fn_func_key));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_user_func_refTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// The user and function ids come first, then the ufr_can_use flag as a bool.
        /// </summary>
        public virtual int up_SignetInternet_SignetFunctionRefInsert(string ufr_user_id, string ufr_func_id, bool ufr_can_use) {
            return this.Execute("up_SignetInternet_SignetFunctionRefInsert", P("@ufr_user_id", ufr_user_id), P("@ufr_func_id", ufr_func_id), P("@ufr_can_use", ufr_can_use));
        }
        
        /// <summary>
        /// The user and function pair picks the reference; the can-use flag is not sent.
        /// </summary>
        public virtual int up_SignetInternet_SignetFunctionRefDelete(string ufr_user_id, string ufr_func_id) {
            return this.Execute("up_SignetInternet_SignetFunctionRefDelete", P("@ufr_user_id", ufr_user_id), P("@ufr_func_id", ufr_func_id));
        }
        
        /// <summary>
        /// Despite SelectAll in its name it takes a user id, so only that user's references are
        /// requested.
        /// </summary>
        public virtual DataTable up_SignetInternet_SignetFunctionRefSelectAll(string ufr_user_id) {
            return this.Fill(new DataTable("t_user_func_ref"), "up_SignetInternet_SignetFunctionRefSelectAll", P("@ufr_user_id", ufr_user_id));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet_downloadlogTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Reads the download log with no parameters.
        /// </summary>
        public virtual DataTable up_CarveCorpInternet_DownloadLogSelectAll() {
            return this.Fill(new DataTable("t_signet_downloadlog"), "up_CarveCorpInternet_DownloadLogSelectAll");
        }
        
        /// <summary>
        /// Only the status, the comment text and the read flag are sent; this call supplies no id
        /// or time.
        /// </summary>
        public virtual int up_CarveCorpInternet_DownloadLogInsert(bool sd_status, string sd_comments, bool sd_is_read) {
            return this.Execute("up_CarveCorpInternet_DownloadLogInsert", P("@sd_status", sd_status), P("@sd_comments", sd_comments), P("@sd_is_read", sd_is_read));
        }
        
        /// <summary>
        /// Parameterless, so the call itself names no rows.
        /// </summary>
        public virtual int up_CarveCorpInternet_DownloadLogDelete() {
            return this.Execute("up_CarveCorpInternet_DownloadLogDelete");
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_carve_corp_costTableAdapter : TableAdapterBase {
        
        public virtual DataTable up_Signet_CarveCorptCostSelectByID(string sc_CarveCorp_id) {
            return this.Fill(new DataTable("t_carve_corp_cost"), "up_Signet_CarveCorptCostSelectByID", P("@sc_CarveCorp_id", sc_CarveCorp_id));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet_typeTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Parameterless; no signet type is passed.
        /// </summary>
        public virtual int up_SignetInternet_SignetTypeDelete() {
            return this.Execute("up_SignetInternet_SignetTypeDelete");
        }
        
        /// <summary>
        /// The signet type code comes first, followed by description, category, status and memo.
        /// </summary>
        public virtual int up_SignetInternet_SignetTypeInsert(string st_signet_type, string st_description, string st_category, string st_status, string st_memo) {
            return this.Execute("up_SignetInternet_SignetTypeInsert", P("@st_signet_type", st_signet_type), P("@st_description", st_description), P("@st_category", st_category), P("@st_status", st_status), P("@st_memo", st_memo));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_user_carvecorp_refTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// The user id comes first, then the carve corporation id, then the ucr_is_default flag as
        /// a bool.
        /// </summary>
        public virtual int up_CarveCorpInternet_UserCarveCorpRefInsert(string ucr_user_id, string ucr_carve_corp_id, bool ucr_is_default) {
            return this.Execute("up_CarveCorpInternet_UserCarveCorpRefInsert", P("@ucr_user_id", ucr_user_id), P("@ucr_carve_corp_id", ucr_carve_corp_id), P("@ucr_is_default", ucr_is_default));
        }
    }
}
