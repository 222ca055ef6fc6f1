// 补写：SignetBaseInfoDataSet 的 TableAdapter（原设计器生成代码未随源码提供）。每个方法执行同名存储过程（见 VallaLix/Security.sql）。
using System;
using System.Data;

namespace SignetInternet_DataLayer.SignetBaseInfoDataSetTableAdapters {
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet_markTableAdapter : TableAdapterBase {
        
        /// <summary>
        /// Returns the base class's ServerConnectionString, so every call this adapter makes
        /// through Scalar or Execute uses that connection. Every adapter in this file repeats the
        /// same override.
        /// </summary>
        protected override string ConnectionString => ServerConnectionString;
        
        /// <summary>
        /// Takes no parameters and returns Scalar's result untyped as object. The caller must check
        /// it and convert it before using it as an id.
        /// </summary>
        public virtual object up_SignetInternet_SignetMarkSelectMaxID() {
            return this.Scalar("up_SignetInternet_SignetMarkSelectMaxID");
        }
        
        /// <summary>
        /// Sends fourteen values, each under its column name prefixed with @, and returns the int
        /// that Execute yields. sm_create_date is nullable and sm_mark is passed as a byte array.
        /// </summary>
        public virtual int up_SignetInternet_SignetMarkInsert(string sm_mark_id, string sm_signet_id, string sm_content, string sm_category, string sm_definition, decimal sm_height, decimal sm_width, string sm_scan_type, byte[] sm_mark, string sm_is_compressed, string sm_carve_info, string sm_creator, DateTime? sm_create_date, string sm_status) {
            // Each P call pairs a parameter name with a value. A misspelt name here would not
            // match the procedure's parameter, so names must track the procedure exactly.
            return this.Execute("up_SignetInternet_SignetMarkInsert", P("@sm_mark_id", sm_mark_id), P("@sm_signet_id", sm_signet_id), P("@sm_content", sm_content), P("@sm_category", sm_category), P("@sm_definition", sm_definition), P("@sm_height", sm_height), P("@sm_width", sm_width), P("@sm_scan_type", sm_scan_type), P("@sm_mark", sm_mark), P("@sm_is_compressed", sm_is_compressed), P("@sm_carve_info", sm_carve_info), P("@sm_creator", sm_creator), P("@sm_create_date", sm_create_date), P("@sm_status", sm_status));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet_carve_infoTableAdapter : TableAdapterBase {
        
        protected override string ConnectionString => ServerConnectionString;
        
        /// <summary>
        /// Sends twenty values. The six dates are nullable, and sc_receiver_IDCard and
        /// sc_receiver_LinkWay are passed last.
        /// </summary>
        public virtual int up_SignetInternet_SignetCarveInfoInsert(string sc_signet_id, DateTime? sc_carve_date, string sc_carve_type, string sc_material, string sc_stamp_ink, string sc_carve_corp_id, string sc_carve_corp_name, string sc_carve_no, string sc_carve_info, DateTime? sc_deliver_date, string sc_sender, DateTime? sc_send_date, string sc_receiver, DateTime? sc_receive_date, string sc_receiver_person, DateTime? sc_receiver_date, string sc_status, string sc_memo, string sc_receiver_IDCard, string sc_receiver_LinkWay) {
            return this.Execute("up_SignetInternet_SignetCarveInfoInsert", P("@sc_signet_id", sc_signet_id), P("@sc_carve_date", sc_carve_date), P("@sc_carve_type", sc_carve_type), P("@sc_material", sc_material), P("@sc_stamp_ink", sc_stamp_ink), P("@sc_carve_corp_id", sc_carve_corp_id), P("@sc_carve_corp_name", sc_carve_corp_name), P("@sc_carve_no", sc_carve_no), P("@sc_carve_info", sc_carve_info), P("@sc_deliver_date", sc_deliver_date), P("@sc_sender", sc_sender), P("@sc_send_date", sc_send_date), P("@sc_receiver", sc_receiver), P("@sc_receive_date", sc_receive_date), P("@sc_receiver_person", sc_receiver_person), P("@sc_receiver_date", sc_receiver_date), P("@sc_status", sc_status), P("@sc_memo", sc_memo), P("@sc_receiver_IDCard", sc_receiver_IDCard), P("@sc_receiver_LinkWay", sc_receiver_LinkWay));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class up_SignetInternet_SignetCarvecorpSelectByIDTableAdapter : TableAdapterBase {
        
        protected override string ConnectionString => ServerConnectionString;
        
        /// <summary>
        /// Each call fills a new typed table that belongs to no SignetBaseInfoDataSet. Results from
        /// separate calls are therefore never merged.
        /// </summary>
        public virtual SignetBaseInfoDataSet.up_SignetInternet_SignetCarvecorpSelectByIDDataTable up_SignetInternet_SignetCarvecorpSelectByID(string cac_corp_id) {
            return this.Fill(new SignetBaseInfoDataSet.up_SignetInternet_SignetCarvecorpSelectByIDDataTable(), "up_SignetInternet_SignetCarvecorpSelectByID", P("@cac_corp_id", cac_corp_id));
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_general_codeTableAdapter : TableAdapterBase {
        
        protected override string ConnectionString => ServerConnectionString;
        
        /// <summary>
        /// Takes no parameters. The typed table passed in already holds its four string columns
        /// before Fill runs.
        /// </summary>
        public virtual SignetBaseInfoDataSet.t_general_codeDataTable up_SignetInternet_GeneralCodeSelectAll() {
            return this.Fill(new SignetBaseInfoDataSet.t_general_codeDataTable(), "up_SignetInternet_GeneralCodeSelectAll");
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet_typeTableAdapter : TableAdapterBase {
        
        protected override string ConnectionString => ServerConnectionString;
        
        /// <summary>
        /// Fills a fresh t_signet_typeDataTable, whose row class reads st_memo through
        /// Isst_memoNull-aware code.
        /// </summary>
        public virtual SignetBaseInfoDataSet.t_signet_typeDataTable up_SignetInternet_SignetTypeSelectAll() {
            return this.Fill(new SignetBaseInfoDataSet.t_signet_typeDataTable(), "up_SignetInternet_SignetTypeSelectAll");
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_signet_specificationTableAdapter : TableAdapterBase {
        
        protected override string ConnectionString => ServerConnectionString;
        
        /// <summary>
        /// Fills a fresh t_signet_specificationDataTable. Its decimal columns come from that
        /// table's constructor.
        /// </summary>
        public virtual SignetBaseInfoDataSet.t_signet_specificationDataTable up_SignetInternet_SignetSpecificationSelectAll() {
            return this.Fill(new SignetBaseInfoDataSet.t_signet_specificationDataTable(), "up_SignetInternet_SignetSpecificationSelectAll");
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class t_carve_corpTableAdapter : TableAdapterBase {
        
        protected override string ConnectionString => ServerConnectionString;
        
        /// <summary>
        /// The typed table defines only cac_corp_id, so its typed row exposes nothing else.
        /// </summary>
        public virtual SignetBaseInfoDataSet.t_carve_corpDataTable up_SignetInternet_CarveCorpSelectAll() {
            return this.Fill(new SignetBaseInfoDataSet.t_carve_corpDataTable(), "up_SignetInternet_CarveCorpSelectAll");
        }
        
        /// <summary>
        /// Unlike the typed select-all, this returns a plain DataTable named t_carve_corp. It
        /// starts with no columns, so its schema is whatever Fill sets up from the procedure's
        /// result.
        /// </summary>
        public virtual DataTable up_SignetInternet_CarveCorpSelectByID(string cac_corp_id) {
            return this.Fill(new DataTable("t_carve_corp"), "up_SignetInternet_CarveCorpSelectByID", P("@cac_corp_id", cac_corp_id));
        }
    }
}
