-- Security.sql：003/004/007 数据访问用到的表结构与存储过程（本地库与登记服务器库共用一份）。
-- 由 SQL Server 替身 stubs/SqlServerStandIn 在启动时载入（它把语句交给 SQLite 执行）；写法保持 T-SQL 的样子。
--
-- 格式（替身按此解析）：
--   * 以单独一行的 GO 分批。不是 CREATE PROCEDURE 的批：逐条执行，语句以分号结束。
--     建表：列类型用 SQL Server 的名称（int bigint smallint tinyint bit float decimal(p,s) money datetime
--     uniqueidentifier nvarchar(n) varchar(n) char(n) nvarchar(max) varbinary(max) image），结果集按这些类型回送；
--     标识列写 <类型> IDENTITY(1,1) PRIMARY KEY。
--   * 存储过程：每个一批，
--         CREATE PROCEDURE 名称
--             @参数 类型 [= 默认值], ...
--         AS
--         BEGIN
--             语句; 语句; ...
--         END
--         GO
--     调用时（RPC，CommandType.StoredProcedure）按名称（不分大小写）绑定参数，没传的取默认值；
--     语句逐条执行，每个 SELECT 回送一个结果集，INSERT/UPDATE/DELETE 回送行数，返回值为 0。
--     语句体是 SQLite 能执行的 SQL：没有 IF/WHILE/DECLARE/变量赋值；字符串用 || 连接；
--     取当前时间用 datetime('now','localtime')；ISNULL 写 ifnull；分页用 LIMIT/OFFSET。
--     替身会改写的 T-SQL 写法：SELECT TOP(n)/TOP n、@@IDENTITY、DELETE t（缺 FROM）、INSERT t（缺 INTO）、dbo. 前缀、
--     不带分号的相邻语句、SET NOCOUNT ON（忽略）。
--     动态 SQL：EXEC(表达式)，表达式按 SQLite 求值成一段 SQL 后执行（见 UP_GetRecordByPageOrder）。
--   * 表目录：SQLite 的 sqlite_master（type='table'）相当于 sysobjects。
--
-- 表的列取自 008 JalnoTra.Model 的实体类、004 SignetDataSet 的行类和 003 的 SQL。

CREATE TABLE t_signet (
    se_signet_id nvarchar(100) NOT NULL PRIMARY KEY,
    se_content nvarchar(100) NULL,
    se_foreign_content nvarchar(100) NULL,
    se_other_content nvarchar(100) NULL,
    se_specification nvarchar(100) NULL,
    se_signet_type nvarchar(100) NULL,
    se_category nvarchar(100) NULL,
    se_material nvarchar(100) NULL,
    se_shell_type nvarchar(100) NULL,
    se_corp_id nvarchar(100) NULL,
    se_mark_id nvarchar(100) NULL,
    se_original_mark nvarchar(100) NULL,
    se_carve_corp_id nvarchar(100) NULL,
    se_email_id nvarchar(100) NULL,
    se_creator nvarchar(100) NULL,
    se_create_date datetime NULL,
    se_status nvarchar(100) NULL,
    se_is_send bit NULL,
    se_is_urgent tinyint NULL,
    se_is_update tinyint NULL,
    se_card_times smallint NULL,
    se_package_id int NULL,
    -- 本地库（刻章单位端）多出的列：SignetInfo.cs、SignetHelper.cs 读写
    se_corp_name nvarchar(100) NULL,
    se_width decimal(18,2) NULL,
    se_height decimal(18,2) NULL,
    se_definition int NULL,
    se_mark varbinary(max) NULL,
    se_is_compressed char(1) NULL,
    se_carve_no nvarchar(100) NULL,
    se_carve_info nvarchar(100) NULL,
    se_carve_date datetime NULL,
    se_carve_type nvarchar(100) NULL,
    se_stamp_ink nvarchar(100) NULL,
    se_receiver nvarchar(100) NULL,
    se_receive_date datetime NULL,
    se_deliver_date datetime NULL,
    se_receiver_IDCard nvarchar(100) NULL,
    se_receiver_LinkWay nvarchar(100) NULL,
    se_receiver_person nvarchar(100) NULL,
    se_receiver_date datetime NULL,
    se_send_email_id nvarchar(100) NULL,
    se_who_apply nvarchar(100) NULL,
    se_id_card nvarchar(100) NULL,
    se_apply_date datetime NULL,
    se_approve_date datetime NULL,
    se_approver nvarchar(100) NULL,
    se_reg_dept_id nvarchar(100) NULL,
    se_reg_dept_name nvarchar(100) NULL,
    se_memo nvarchar(100) NULL,
    -- 003 的 up_CarveCorpInternet_SignetInsert/UpdateByID 还传这些
    se_alias_name nvarchar(100) NULL,
    se_scan_type nvarchar(100) NULL,
    se_deliverer nvarchar(100) NULL,
    se_sender nvarchar(100) NULL,
    se_send_date datetime NULL,
    se_device_id nvarchar(100) NULL
);
CREATE TABLE t_signet_mark (
    sm_mark_id nvarchar(100) NULL,
    sm_signet_id nvarchar(100) NULL,
    sm_content nvarchar(100) NULL,
    sm_category nvarchar(100) NULL,
    sm_definition nvarchar(100) NULL,
    sm_height decimal(18,2) NULL,
    sm_width decimal(18,2) NULL,
    sm_scan_type nvarchar(100) NULL,
    sm_mark varbinary(max) NULL,
    sm_is_compressed nvarchar(100) NULL,
    sm_carve_info nvarchar(100) NULL,
    sm_creator nvarchar(100) NULL,
    sm_create_date datetime NULL,
    sm_status nvarchar(100) NULL
);
CREATE TABLE t_signet_carve_info (
    sc_signet_id nvarchar(100) NULL,
    sc_carve_type nvarchar(100) NULL,
    sc_material nvarchar(100) NULL,
    sc_stamp_ink nvarchar(100) NULL,
    sc_carve_corp_id nvarchar(100) NULL,
    sc_carve_corp_name nvarchar(100) NULL,
    sc_carve_no nvarchar(100) NULL,
    sc_carve_info nvarchar(100) NULL,
    sc_sender nvarchar(100) NULL,
    sc_receiver nvarchar(100) NULL,
    sc_receiver_IDCard nvarchar(100) NULL,
    sc_receiver_LinkWay nvarchar(100) NULL,
    sc_receiver_person nvarchar(100) NULL,
    sc_status nvarchar(100) NULL,
    sc_memo nvarchar(100) NULL
);
CREATE TABLE t_signet_repeal (
    sr_signet_id nvarchar(100) NULL,
    sr_creator nvarchar(100) NULL,
    sr_repeal_date datetime NULL,
    sr_repeal_reason nvarchar(100) NULL
);
CREATE TABLE t_signet_cancel_info (
    sci_signet_id nvarchar(100) NULL,
    sci_applicant nvarchar(100) NULL,
    sci_approver nvarchar(100) NULL,
    sci_who_cancel nvarchar(100) NULL,
    sci_cancel_date datetime NULL,
    sci_cancel_type nvarchar(100) NULL,
    sci_cancel_reason nvarchar(100) NULL,
    sci_memo nvarchar(100) NULL
);
CREATE TABLE t_signet_loss_log (
    gc_name nvarchar(100) NULL,
    se_content nvarchar(100) NULL,
    id nvarchar(100) NULL,
    sf_signet_id nvarchar(100) NULL,
    sf_file_type nvarchar(100) NULL,
    sf_file_name nvarchar(100) NULL,
    sf_file_data varbinary(max) NULL,
    sf_file_demo nvarchar(100) NULL,
    sf_isCompressed bit NULL,
    sf_action_type nvarchar(100) NULL,
    sll_loss_id nvarchar(100) NULL,
    sll_signet_id nvarchar(100) NULL,
    sll_loss_applicant nvarchar(100) NULL,
    sll_loss_type nvarchar(100) NULL,
    sll_loss_reason nvarchar(100) NULL,
    sll_loss_approver nvarchar(100) NULL,
    sll_loss_date datetime NULL,
    sll_creator nvarchar(100) NULL,
    sll_create_date datetime NULL,
    sll_unloss_applicant nvarchar(100) NULL,
    sll_unloss_type nvarchar(100) NULL,
    sll_unloss_reason nvarchar(100) NULL,
    sll_unloss_approver nvarchar(100) NULL,
    sll_unloss_creator nvarchar(100) NULL,
    sll_unloss_date datetime NULL,
    sll_status nvarchar(100) NULL,
    sll_memo nvarchar(100) NULL
);
CREATE TABLE t_signet_verify_log (
    svl_serial_id nvarchar(100) NULL,
    svl_signet_id nvarchar(100) NULL,
    svl_type nvarchar(100) NULL,
    svl_result nvarchar(100) NULL,
    svl_description nvarchar(100) NULL,
    svl_who_verify nvarchar(100) NULL,
    svl_verify_date datetime NULL,
    svl_status nvarchar(100) NULL,
    svl_memo nvarchar(100) NULL,
    svl_is_send bit NULL,
    svl_package_id int NULL
);
CREATE TABLE t_signet_reg_info (
    id bigint NULL,
    sr_signet_id nvarchar(100) NULL,
    sr_who_apply nvarchar(100) NULL,
    sr_idcard nvarchar(100) NULL,
    sr_apply_date datetime NULL,
    sr_charge decimal(18,2) NULL,
    sr_approver nvarchar(100) NULL,
    sr_approve_date datetime NULL,
    sr_reg_dept_id nvarchar(100) NULL,
    sr_reg_dept_name nvarchar(100) NULL,
    sr_status nvarchar(100) NULL,
    sr_memo nvarchar(100) NULL,
    sr_link_way nvarchar(100) NULL,
    OrderNo nvarchar(100) NULL
);
CREATE TABLE t_signet_rfid (
    sr_signet_id nvarchar(100) NULL,
    sr_rfid_uid nvarchar(100) NULL,
    sr_create_date datetime NULL,
    sr_obsolete bit NULL,
    sr_rfid_status nvarchar(100) NULL
);
CREATE TABLE t_signet_certificate (
    sct_signet_id nvarchar(100) NULL,
    sct_certificate nvarchar(100) NULL,
    sct_certificate_no nvarchar(100) NULL,
    sct_status nvarchar(100) NULL,
    sct_memo nvarchar(100) NULL
);
CREATE TABLE t_areaid_ctrl (
    ai_areaid nvarchar(100) NULL,
    ai_areaname nvarchar(100) NULL,
    ai_current_id nvarchar(100) NULL
);
CREATE TABLE t_carve_corp (
    cac_corp_id nvarchar(100) NULL,
    cac_corp_name nvarchar(100) NULL,
    cac_full_name nvarchar(100) NULL,
    cac_other_name nvarchar(100) NULL,
    cac_eng_name nvarchar(100) NULL,
    cac_alias_name nvarchar(100) NULL,
    cac_sort_id nvarchar(100) NULL,
    cac_area_id nvarchar(100) NULL,
    cac_boss nvarchar(100) NULL,
    cac_boss_idcard nvarchar(100) NULL,
    cac_address nvarchar(100) NULL,
    cac_post_code nvarchar(100) NULL,
    cac_linker nvarchar(100) NULL,
    cac_link_way nvarchar(100) NULL,
    cac_email_addr nvarchar(100) NULL,
    cac_email_id_prefix nvarchar(100) NULL,
    cac_cur_email_cnt int NULL,
    cac_status nvarchar(100) NULL,
    cac_memo nvarchar(100) NULL
);
CREATE TABLE t_carve_corp_cost (
    sc_CarveCorp_id nvarchar(100) NULL,
    sc_CarveCorp_cost decimal(18,2) NULL,
    sc_UpdatedOn datetime NULL
);
CREATE TABLE t_carve_device (
    cd_device_id nvarchar(100) NULL,
    cd_device_name nvarchar(100) NULL,
    cd_specification nvarchar(100) NULL,
    cd_type nvarchar(100) NULL,
    cd_corp_id nvarchar(100) NULL,
    cd_cancel_reason nvarchar(100) NULL,
    cd_status nvarchar(100) NULL,
    cd_memo nvarchar(100) NULL
);
CREATE TABLE t_corp_class (
    cc_corp_class nvarchar(100) NULL,
    cc_super_class nvarchar(100) NULL,
    cc_description nvarchar(100) NULL,
    cc_status nvarchar(100) NULL,
    cc_memo nvarchar(100) NULL
);
CREATE TABLE t_area (
    ar_area_id nvarchar(100) NULL,
    ar_area_name nvarchar(100) NULL,
    ar_alias_name nvarchar(100) NULL,
    ar_city nvarchar(100) NULL,
    ar_province nvarchar(100) NULL,
    ar_status nvarchar(100) NULL,
    ar_memo nvarchar(100) NULL
);
CREATE TABLE t_reg_dept (
    rd_reg_dept_id nvarchar(100) NULL,
    rd_reg_dept_name nvarchar(100) NULL,
    rd_manager nvarchar(100) NULL,
    rd_address nvarchar(100) NULL,
    rd_phone nvarchar(100) NULL,
    rd_mail_code nvarchar(100) NULL,
    rd_email_addr nvarchar(100) NULL,
    rd_status nvarchar(100) NULL,
    rd_memo nvarchar(100) NULL
);
CREATE TABLE t_approve_dept (
    ad_reg_dept_id nvarchar(100) NULL,
    ad_reg_dept_name nvarchar(100) NULL,
    ad_manager nvarchar(100) NULL,
    ad_address nvarchar(100) NULL,
    ad_phone nvarchar(100) NULL,
    ad_mail_code nvarchar(100) NULL,
    ad_web_url nvarchar(100) NULL,
    ad_staff_cnt smallint NULL
);
CREATE TABLE t_general_code (
    gc_code_group nvarchar(100) NULL,
    gc_id nvarchar(100) NULL,
    gc_name nvarchar(100) NULL,
    gc_status nvarchar(100) NULL,
    gc_count int NULL,
    gc_need bit NULL
);
CREATE TABLE t_signet_type (
    st_signet_type nvarchar(100) NULL,
    st_description nvarchar(100) NULL,
    st_category nvarchar(100) NULL,
    st_status nvarchar(100) NULL,
    st_memo nvarchar(100) NULL
);
CREATE TABLE t_signet_specification (
    ss_signet_type nvarchar(100) NULL,
    ss_specification nvarchar(100) NULL,
    ss_height decimal(18,2) NULL,
    ss_width decimal(18,2) NULL,
    ss_charge decimal(18,2) NULL
);
CREATE TABLE t_type_certi_ref (
    tcr_signet_type nvarchar(100) NULL,
    tcr_signet_specification nvarchar(100) NULL,
    tcr_certificate nvarchar(100) NULL
);
CREATE TABLE t_web_user (
    wu_user_id nvarchar(100) NOT NULL PRIMARY KEY,
    wu_password nvarchar(100) NULL,
    wu_user_name nvarchar(100) NULL,
    wu_corp nvarchar(100) NULL,
    wu_adrress nvarchar(100) NULL,
    wu_phone nvarchar(100) NULL,
    wu_post_code nvarchar(100) NULL
);
CREATE TABLE t_user_dept_relationship (
    t_fun_guid nvarchar(100) NULL,
    t_wu_user_id nvarchar(100) NULL,
    t_ad_reg_dept_id nvarchar(100) NULL,
    t_fun_demo nvarchar(100) NULL
);
CREATE TABLE t_function (
    fn_func_id nvarchar(100) NULL,
    fn_func_name nvarchar(100) NULL,
    fn_func_key nvarchar(100) NULL,
    fn_can_use bit NULL,
    fn_grade tinyint NULL,
    fn_status nvarchar(100) NULL,
    fn_memo nvarchar(100) NULL
);
CREATE TABLE t_user_func_ref (
    ufr_user_id nvarchar(100) NULL,
    ufr_func_id nvarchar(100) NULL,
    ufr_can_use bit NULL
);
CREATE TABLE t_signet_monitor (
    sm_reg_dept_id nvarchar(100) NULL,
    sm_upload_frequency int NULL,
    sm_last_UploadDate datetime NULL,
    sm_status bit NULL
);
CREATE TABLE t_corporation (
    co_corp_id nvarchar(100) NULL,
    co_corp_name nvarchar(100) NULL,
    co_sort_id nvarchar(100) NULL,
    co_alias_name nvarchar(100) NULL,
    co_full_name nvarchar(100) NULL,
    co_corp_class nvarchar(100) NULL,
    co_type nvarchar(100) NULL,
    co_area_id nvarchar(100) NULL,
    co_boss nvarchar(100) NULL,
    co_boss_idcard nvarchar(100) NULL,
    co_address nvarchar(100) NULL,
    co_post_code nvarchar(100) NULL,
    co_linker nvarchar(100) NULL,
    co_link_way nvarchar(100) NULL,
    co_tax_no nvarchar(100) NULL,
    co_account_no nvarchar(100) NULL,
    co_other_no nvarchar(100) NULL,
    co_password nvarchar(100) NULL,
    co_creator nvarchar(100) NULL,
    co_who_cancel nvarchar(100) NULL,
    co_cancel_type nvarchar(100) NULL,
    co_cancel_reason nvarchar(100) NULL,
    co_status nvarchar(100) NULL,
    co_memo nvarchar(100) NULL,
    co_biz_id nvarchar(100) NULL
);
-- 004 才有的表（008 没有实体）
CREATE TABLE t_signet_downloadlog (
    sd_id int IDENTITY(1,1) PRIMARY KEY,
    sd_status bit NULL,
    sd_comments nvarchar(100) NULL,
    sd_is_read bit NULL,
    sd_date datetime NULL
);
CREATE TABLE t_user_carvecorp_ref (
    ucr_user_id nvarchar(100) NULL,
    ucr_carve_corp_id nvarchar(100) NULL,
    ucr_is_default bit NULL
);
CREATE TABLE Sys_CommonServices (
    ID int IDENTITY(1,1) PRIMARY KEY,
    SOAPHeaderKey nvarchar(100) NULL,
    OpenServiceId uniqueidentifier NULL,
    ProjectId uniqueidentifier NULL,
    ProjectKey nvarchar(100) NULL,
    ServiceType nvarchar(100) NULL,
    RegionId nvarchar(100) NULL
);
CREATE TABLE Sys_Log (
    LogID bigint IDENTITY(1,1) PRIMARY KEY,
    EditUser nvarchar(100) NULL,
    EditTime datetime NULL,
    EditContent nvarchar(100) NULL,
    EditType nvarchar(100) NULL
);
GO

-- ==== 003 以 CommandType.StoredProcedure 直接调用的存储过程（MySQLHelper） ====

-- 用户列表（UserInfoHelper.GetUserInfoList）
CREATE PROCEDURE up_SignetInternet_UserSelectAll
AS
BEGIN
    SELECT * FROM t_web_user ORDER BY wu_user_id;
END
GO

-- 登记机关列表（UserInfoHelper.GetRegDeptList）
CREATE PROCEDURE up_SignetInternet_RegDeptSelectAll
AS
BEGIN
    SELECT * FROM t_approve_dept ORDER BY ad_reg_dept_id;
END
GO

-- 本地库的一枚印章，带刻章单位名称（SignetInfo(id)）
CREATE PROCEDURE up_CarveCorpInternet_SignetSelectByID
    @signetId varchar(13)
AS
BEGIN
    SELECT s.*, c.cac_corp_name
    FROM t_signet s LEFT JOIN t_carve_corp c ON c.cac_corp_id = s.se_carve_corp_id
    WHERE s.se_signet_id = @signetId;
END
GO

-- 分页：@IsRetCount = 1 时返回记录总数，否则返回第 @PageIndex 页（从 1 起）
CREATE PROCEDURE UP_GetRecordByPageOrder
    @TableName varchar(500),
    @Fields varchar(255) = '*',
    @SortStr varchar(255) = '',
    @Pkey varchar(255) = '',
    @PageSize int = 10,
    @PageIndex int = 1,
    @IsRetCount bit = 0,
    @WhereStr varchar(1000) = ''
AS
BEGIN
    EXEC(CASE WHEN @IsRetCount = 1
        THEN 'SELECT count(*) AS Total FROM ' || @TableName
             || CASE WHEN ifnull(@WhereStr, '') <> '' THEN ' WHERE ' || @WhereStr ELSE '' END
        ELSE 'SELECT ' || ifnull(nullif(@Fields, ''), '*') || ' FROM ' || @TableName
             || CASE WHEN ifnull(@WhereStr, '') <> '' THEN ' WHERE ' || @WhereStr ELSE '' END
             || ' ORDER BY ' || ifnull(nullif(@SortStr, ''), @Pkey)
             || ' LIMIT ' || @PageSize || ' OFFSET ' || ((@PageIndex - 1) * @PageSize)
        END);
END
GO

-- ==== TableAdapter 调用的存储过程（helper D 的部分，写在下面，格式见文件头） ====
