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
    sc_memo nvarchar(100) NULL,
    sc_carve_date datetime NULL,
    sc_deliver_date datetime NULL,
    sc_send_date datetime NULL,
    sc_receive_date datetime NULL,
    sc_receiver_date datetime NULL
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
    sci_apply_date datetime NULL,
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
    cd_prod_date datetime NULL,
    cd_start_date datetime NULL,
    cd_cancel_date datetime NULL,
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
    co_create_date datetime NULL,
    co_cancel_date datetime NULL,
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

-- ============================================================================================================
-- 存储过程（helper D）：003 VallaLix / 004 TableAdapter 调用的过程。过程名、参数次序与调用处一致；
-- 写法以替身能执行为准（每条语句交给 SQLite：用 || 拼接、LIMIT、instr、ifnull）。
-- 状态码（取自 003 的调用）：0 可发放，1 已发放，2 验印核准/已刻，3 重刻，4 登记类解挂，R 撤销，X 注销/回收；挂失状态由调用方给出。
-- 逗号分隔的编号列表参数（@region、@carveCorps）按 instr(',' || 列表 || ',', ',' || 编号 || ',') 匹配。
-- ============================================================================================================

-- ---------- 印章（本地库 t_signet） ----------
CREATE PROCEDURE up_CarveCorpInternet_SignetInsert @se_signet_id varchar(13), @se_content nvarchar(80), @se_foreign_content nvarchar(80),
    @se_other_content nvarchar(80), @se_specification varchar(50), @se_signet_type varchar(10), @se_corp_id varchar(20), @se_corp_name nvarchar(100),
    @se_alias_name nvarchar(100), @se_mark image, @se_definition varchar(10), @se_scan_type varchar(10), @se_width decimal, @se_height decimal,
    @se_is_compressed varchar(1), @se_carve_date datetime, @se_carve_type varchar(10), @se_material varchar(10), @se_shell_type varchar(10),
    @se_stamp_ink varchar(10), @se_carve_no varchar(20), @se_carve_info nvarchar(200), @se_deliver_date datetime, @se_deliverer nvarchar(20),
    @se_receiver nvarchar(20), @se_receive_date datetime, @se_send_email_id varchar(20), @se_is_send bit, @se_is_urgent tinyint,
    @se_sender nvarchar(20), @se_send_date datetime, @se_who_apply nvarchar(20), @se_id_card varchar(20), @se_apply_date datetime,
    @se_approver nvarchar(20), @se_approve_date datetime, @se_reg_dept_id varchar(12), @se_reg_dept_name nvarchar(50), @se_device_id varchar(20),
    @se_creator nvarchar(20), @se_create_date datetime, @se_status varchar(2), @se_memo nvarchar(200), @se_carve_corp_id varchar(12),
    @se_receiver_IDCard varchar(20), @se_receiver_LinkWay varchar(50), @se_receiver_person nvarchar(20), @se_receiver_date datetime
AS
BEGIN
    INSERT INTO t_signet (se_signet_id, se_content, se_foreign_content, se_other_content, se_specification, se_signet_type, se_corp_id, se_corp_name,
        se_alias_name, se_mark, se_definition, se_scan_type, se_width, se_height, se_is_compressed, se_carve_date, se_carve_type, se_material,
        se_shell_type, se_stamp_ink, se_carve_no, se_carve_info, se_deliver_date, se_deliverer, se_receiver, se_receive_date, se_send_email_id,
        se_is_send, se_is_urgent, se_sender, se_send_date, se_who_apply, se_id_card, se_apply_date, se_approver, se_approve_date, se_reg_dept_id,
        se_reg_dept_name, se_device_id, se_creator, se_create_date, se_status, se_memo, se_carve_corp_id, se_receiver_IDCard, se_receiver_LinkWay,
        se_receiver_person, se_receiver_date)
    VALUES (@se_signet_id, @se_content, @se_foreign_content, @se_other_content, @se_specification, @se_signet_type, @se_corp_id, @se_corp_name,
        @se_alias_name, @se_mark, @se_definition, @se_scan_type, @se_width, @se_height, @se_is_compressed, @se_carve_date, @se_carve_type, @se_material,
        @se_shell_type, @se_stamp_ink, @se_carve_no, @se_carve_info, @se_deliver_date, @se_deliverer, @se_receiver, @se_receive_date, @se_send_email_id,
        @se_is_send, @se_is_urgent, @se_sender, @se_send_date, @se_who_apply, @se_id_card, @se_apply_date, @se_approver, @se_approve_date, @se_reg_dept_id,
        @se_reg_dept_name, @se_device_id, @se_creator, @se_create_date, @se_status, @se_memo, @se_carve_corp_id, @se_receiver_IDCard, @se_receiver_LinkWay,
        @se_receiver_person, @se_receiver_date)
END
GO
-- 修改不动印面（se_mark、宽高、压缩标志由 up_CarveInternet_SignetUpdateMarkByID 写）
CREATE PROCEDURE up_CarveCorpInternet_SignetUpdateByID @se_content nvarchar(80), @se_foreign_content nvarchar(80),
    @se_other_content nvarchar(80), @se_specification varchar(50), @se_signet_type varchar(10), @se_corp_id varchar(20), @se_corp_name nvarchar(100),
    @se_alias_name nvarchar(100), @se_mark image, @se_definition varchar(10), @se_scan_type varchar(10), @se_width decimal, @se_height decimal,
    @se_is_compressed varchar(1), @se_carve_date datetime, @se_carve_type varchar(10), @se_material varchar(10), @se_shell_type varchar(10),
    @se_stamp_ink varchar(10), @se_carve_no varchar(20), @se_carve_info nvarchar(200), @se_deliver_date datetime, @se_deliverer nvarchar(20),
    @se_receiver nvarchar(20), @se_receive_date datetime, @se_send_email_id varchar(20), @se_is_send bit, @se_is_urgent tinyint,
    @se_sender nvarchar(20), @se_send_date datetime, @se_who_apply nvarchar(20), @se_id_card varchar(20), @se_apply_date datetime,
    @se_approver nvarchar(20), @se_approve_date datetime, @se_reg_dept_id varchar(12), @se_reg_dept_name nvarchar(50), @se_device_id varchar(20),
    @se_creator nvarchar(20), @se_create_date datetime, @se_status varchar(2), @se_memo nvarchar(200), @se_carve_corp_id varchar(12),
    @se_receiver_IDCard varchar(20), @se_receiver_LinkWay varchar(50), @se_receiver_person nvarchar(20), @se_receiver_date datetime,
    @se_signet_id varchar(13)
AS
BEGIN
    UPDATE t_signet SET se_content = @se_content, se_foreign_content = @se_foreign_content, se_other_content = @se_other_content,
        se_specification = @se_specification, se_signet_type = @se_signet_type, se_corp_id = @se_corp_id, se_corp_name = @se_corp_name,
        se_alias_name = @se_alias_name, se_definition = @se_definition, se_scan_type = @se_scan_type, se_carve_date = @se_carve_date,
        se_carve_type = @se_carve_type, se_material = @se_material, se_shell_type = @se_shell_type, se_stamp_ink = @se_stamp_ink,
        se_carve_no = @se_carve_no, se_carve_info = @se_carve_info, se_deliver_date = @se_deliver_date, se_deliverer = @se_deliverer,
        se_receiver = @se_receiver, se_receive_date = @se_receive_date, se_send_email_id = @se_send_email_id, se_is_send = @se_is_send,
        se_is_urgent = @se_is_urgent, se_sender = @se_sender, se_send_date = @se_send_date, se_who_apply = @se_who_apply, se_id_card = @se_id_card,
        se_apply_date = @se_apply_date, se_approver = @se_approver, se_approve_date = @se_approve_date, se_reg_dept_id = @se_reg_dept_id,
        se_reg_dept_name = @se_reg_dept_name, se_device_id = @se_device_id, se_creator = @se_creator, se_create_date = @se_create_date,
        se_status = @se_status, se_memo = @se_memo, se_carve_corp_id = @se_carve_corp_id, se_receiver_IDCard = @se_receiver_IDCard,
        se_receiver_LinkWay = @se_receiver_LinkWay, se_receiver_person = @se_receiver_person, se_receiver_date = @se_receiver_date
    WHERE se_signet_id = @se_signet_id
END
GO
CREATE PROCEDURE up_CarveCorpInternet_SignetSelectByCorpAndStatus @se_corp_id varchar(20), @se_status varchar(2)
AS
BEGIN
    SELECT * FROM t_signet WHERE se_corp_id = @se_corp_id AND se_status = @se_status ORDER BY se_signet_id
END
GO
-- @regionIds 是 <RegionIdList><RegionId>制章单位编号</RegionId>...</RegionIdList>；@where 是调用方拼好的条件文本，这里不执行（调用方丢弃结果）
CREATE PROCEDURE up_SignetInternet_SignetSelectByUserInfoAndCondition @regionIds nvarchar(4000), @where nvarchar(1000)
AS
BEGIN
    SELECT * FROM t_signet WHERE instr(@regionIds, '<RegionId>' || se_carve_corp_id || '</RegionId>') > 0
END
GO
CREATE PROCEDURE up_SigentInternet_SignetUpdateByID @se_status varchar(2), @se_signet_id varchar(13)
AS
BEGIN
    UPDATE t_signet SET se_status = @se_status WHERE se_signet_id = @se_signet_id
END
GO
CREATE PROCEDURE up_CarveInternet_SignetUpdateMarkByID @se_mark image, @se_definition varchar(10), @se_width decimal, @se_height decimal,
    @se_carve_date datetime, @se_is_compressed bit, @se_signet_id varchar(13)
AS
BEGIN
    UPDATE t_signet SET se_mark = @se_mark, se_definition = @se_definition, se_width = @se_width, se_height = @se_height,
        se_carve_date = @se_carve_date, se_is_compressed = CASE WHEN @se_is_compressed THEN '1' ELSE '0' END
    WHERE se_signet_id = @se_signet_id
END
GO
-- 有某状态印章的用章单位（只列 @carveCorps 中制章单位刻制的）
CREATE PROCEDURE up_CarveCorpInternet_DeliverCorpSelect @se_status varchar(2), @carveCorps varchar(4000)
AS
BEGIN
    SELECT se_corp_id, se_corp_name, COUNT(*) AS signet_cnt FROM t_signet
    WHERE se_status = @se_status AND instr(',' || replace(@carveCorps, '''', '') || ',', ',' || se_carve_corp_id || ',') > 0
    GROUP BY se_corp_id, se_corp_name ORDER BY se_corp_id
END
GO

-- ---------- 统计（按建档日期 se_create_date 落在 @start..@end，@signetType 为空时不限类型） ----------
CREATE PROCEDURE up_SignetInternet_SignetStatisticByType @start varchar(20), @end varchar(20), @region varchar(4000)
AS
BEGIN
    SELECT s.se_signet_type AS st_signet_type, t.st_description,
        SUM(CASE WHEN s.se_status IN ('0', '2', '3', '4') THEN 1 ELSE 0 END) AS reg_cnt,
        SUM(CASE WHEN s.se_status = '1' THEN 1 ELSE 0 END) AS deliver_cnt,
        SUM(CASE WHEN s.se_status = 'X' THEN 1 ELSE 0 END) AS cancel_cnt,
        SUM(CASE WHEN s.se_status = 'R' THEN 1 ELSE 0 END) AS delete_cnt,
        SUM(CASE WHEN EXISTS (SELECT 1 FROM t_signet_loss_log l WHERE l.sll_signet_id = s.se_signet_id AND l.sll_status = 'A') THEN 1 ELSE 0 END) AS loss_cnt,
        COUNT(*) AS total_cnt
    FROM t_signet s LEFT JOIN t_signet_type t ON t.st_signet_type = s.se_signet_type
    WHERE date(s.se_create_date) BETWEEN date(@start) AND date(@end)
        AND instr(',' || @region || ',', ',' || s.se_carve_corp_id || ',') > 0
    GROUP BY s.se_signet_type, t.st_description ORDER BY s.se_signet_type
END
GO
CREATE PROCEDURE up_SignetInternet_SignetStatisticByCorType @start varchar(20), @end varchar(20), @signetType varchar(10), @region varchar(4000)
AS
BEGIN
    SELECT c.co_type, COUNT(*) AS total_cnt, SUM(CASE WHEN s.se_status = '1' THEN 1 ELSE 0 END) AS deliver_cnt
    FROM t_signet s LEFT JOIN t_corporation c ON c.co_corp_id = s.se_corp_id
    WHERE date(s.se_create_date) BETWEEN date(@start) AND date(@end) AND (ifnull(@signetType, '') = '' OR s.se_signet_type = @signetType)
        AND instr(',' || @region || ',', ',' || s.se_carve_corp_id || ',') > 0
    GROUP BY c.co_type ORDER BY c.co_type
END
GO
CREATE PROCEDURE up_SignetInternet_SignetStatisticByCorClass @start varchar(20), @end varchar(20), @signetType varchar(10), @region varchar(4000)
AS
BEGIN
    SELECT c.co_corp_class, cc.cc_description, COUNT(*) AS total_cnt, SUM(CASE WHEN s.se_status = '1' THEN 1 ELSE 0 END) AS deliver_cnt
    FROM t_signet s LEFT JOIN t_corporation c ON c.co_corp_id = s.se_corp_id LEFT JOIN t_corp_class cc ON cc.cc_corp_class = c.co_corp_class
    WHERE date(s.se_create_date) BETWEEN date(@start) AND date(@end) AND (ifnull(@signetType, '') = '' OR s.se_signet_type = @signetType)
        AND instr(',' || @region || ',', ',' || s.se_carve_corp_id || ',') > 0
    GROUP BY c.co_corp_class, cc.cc_description ORDER BY c.co_corp_class
END
GO
CREATE PROCEDURE up_SignetInternet_SignetStatisticByRegDept @start varchar(20), @end varchar(20), @signetType varchar(10), @region varchar(4000)
AS
BEGIN
    SELECT s.se_reg_dept_id, s.se_reg_dept_name, COUNT(*) AS total_cnt, SUM(CASE WHEN s.se_status = '1' THEN 1 ELSE 0 END) AS deliver_cnt
    FROM t_signet s
    WHERE date(s.se_create_date) BETWEEN date(@start) AND date(@end) AND (ifnull(@signetType, '') = '' OR s.se_signet_type = @signetType)
        AND instr(',' || @region || ',', ',' || s.se_carve_corp_id || ',') > 0
    GROUP BY s.se_reg_dept_id, s.se_reg_dept_name ORDER BY s.se_reg_dept_id
END
GO
CREATE PROCEDURE up_CarveCorpInternet_SignetStatisticByCarveCorp @start varchar(20), @end varchar(20), @signetType varchar(10), @carveCorpId varchar(12)
AS
BEGIN
    SELECT s.se_carve_corp_id, c.cac_corp_name, COUNT(*) AS total_cnt, SUM(CASE WHEN s.se_status = '1' THEN 1 ELSE 0 END) AS deliver_cnt
    FROM t_signet s LEFT JOIN t_carve_corp c ON c.cac_corp_id = s.se_carve_corp_id
    WHERE date(s.se_create_date) BETWEEN date(@start) AND date(@end) AND (ifnull(@signetType, '') = '' OR s.se_signet_type = @signetType)
        AND (ifnull(@carveCorpId, '') = '' OR s.se_carve_corp_id = @carveCorpId)
    GROUP BY s.se_carve_corp_id, c.cac_corp_name ORDER BY s.se_carve_corp_id
END
GO

-- ---------- 印模、注销、挂失、验印 ----------
-- 最大的印模编号：没有印模时不返回行（调用方按“无行/无值”从 YM00000001 开始）
CREATE PROCEDURE up_SignetInternet_SignetMarkSelectMaxID
AS
BEGIN
    SELECT sm_mark_id FROM t_signet_mark ORDER BY sm_mark_id DESC LIMIT 1
END
GO
CREATE PROCEDURE up_SignetInternet_SignetMarkInsert @sm_mark_id varchar(10), @sm_signet_id varchar(13), @sm_content nvarchar(80),
    @sm_category varchar(2), @sm_definition varchar(10), @sm_height decimal, @sm_width decimal, @sm_scan_type varchar(10), @sm_mark image,
    @sm_is_compressed varchar(1), @sm_carve_info nvarchar(200), @sm_creator nvarchar(20), @sm_create_date datetime, @sm_status varchar(2)
AS
BEGIN
    INSERT INTO t_signet_mark (sm_mark_id, sm_signet_id, sm_content, sm_category, sm_definition, sm_height, sm_width, sm_scan_type, sm_mark,
        sm_is_compressed, sm_carve_info, sm_creator, sm_create_date, sm_status)
    VALUES (@sm_mark_id, @sm_signet_id, @sm_content, @sm_category, @sm_definition, @sm_height, @sm_width, @sm_scan_type, @sm_mark,
        @sm_is_compressed, @sm_carve_info, @sm_creator, @sm_create_date, @sm_status)
END
GO
CREATE PROCEDURE up_SignetInternet_SignetCarveInfoInsert @sc_signet_id varchar(13), @sc_carve_date datetime, @sc_carve_type varchar(10),
    @sc_material varchar(10), @sc_stamp_ink varchar(10), @sc_carve_corp_id varchar(12), @sc_carve_corp_name nvarchar(100), @sc_carve_no varchar(20),
    @sc_carve_info nvarchar(200), @sc_deliver_date datetime, @sc_sender nvarchar(20), @sc_send_date datetime, @sc_receiver nvarchar(20),
    @sc_receive_date datetime, @sc_receiver_person nvarchar(20), @sc_receiver_date datetime, @sc_status varchar(2), @sc_memo nvarchar(200),
    @sc_receiver_IDCard varchar(20), @sc_receiver_LinkWay varchar(50)
AS
BEGIN
    DELETE FROM t_signet_carve_info WHERE sc_signet_id = @sc_signet_id;
    INSERT INTO t_signet_carve_info (sc_signet_id, sc_carve_date, sc_carve_type, sc_material, sc_stamp_ink, sc_carve_corp_id, sc_carve_corp_name,
        sc_carve_no, sc_carve_info, sc_deliver_date, sc_sender, sc_send_date, sc_receiver, sc_receive_date, sc_receiver_person, sc_receiver_date,
        sc_status, sc_memo, sc_receiver_IDCard, sc_receiver_LinkWay)
    VALUES (@sc_signet_id, @sc_carve_date, @sc_carve_type, @sc_material, @sc_stamp_ink, @sc_carve_corp_id, @sc_carve_corp_name,
        @sc_carve_no, @sc_carve_info, @sc_deliver_date, @sc_sender, @sc_send_date, @sc_receiver, @sc_receive_date, @sc_receiver_person, @sc_receiver_date,
        @sc_status, @sc_memo, @sc_receiver_IDCard, @sc_receiver_LinkWay)
END
GO
CREATE PROCEDURE up_SigentInternet_SignetCancelInsert @sci_signet_id varchar(13), @sci_applicant nvarchar(20), @sci_apply_date datetime,
    @sci_approver nvarchar(20), @sci_who_cancel nvarchar(100), @sci_cancel_date datetime, @sci_cancel_type varchar(10),
    @sci_cancel_reason nvarchar(200), @sci_memo nvarchar(200)
AS
BEGIN
    INSERT INTO t_signet_cancel_info (sci_signet_id, sci_applicant, sci_apply_date, sci_approver, sci_who_cancel, sci_cancel_date, sci_cancel_type,
        sci_cancel_reason, sci_memo)
    VALUES (@sci_signet_id, @sci_applicant, @sci_apply_date, @sci_approver, @sci_who_cancel, @sci_cancel_date, @sci_cancel_type,
        @sci_cancel_reason, @sci_memo)
END
GO
CREATE PROCEDURE up_SignetInternet_SignetLossSelectAll
AS
BEGIN
    SELECT * FROM t_signet_loss_log ORDER BY sll_loss_id
END
GO
CREATE PROCEDURE up_SignetInternet_SignetLossInsert @sll_loss_id varchar(10), @sll_signet_id varchar(13), @sll_loss_applicant nvarchar(20),
    @sll_loss_type varchar(10), @sll_loss_reason nvarchar(200), @sll_loss_approver nvarchar(20), @sll_loss_date datetime, @sll_creator nvarchar(100),
    @sll_create_date datetime, @sll_unloss_applicant nvarchar(20), @sll_unloss_type varchar(10), @sll_unloss_reason nvarchar(200),
    @sll_unloss_approver nvarchar(20), @sll_unloss_creator nvarchar(100), @sll_unloss_date datetime, @sll_status varchar(2), @sll_memo nvarchar(200)
AS
BEGIN
    INSERT INTO t_signet_loss_log (sll_loss_id, sll_signet_id, sll_loss_applicant, sll_loss_type, sll_loss_reason, sll_loss_approver, sll_loss_date,
        sll_creator, sll_create_date, sll_unloss_applicant, sll_unloss_type, sll_unloss_reason, sll_unloss_approver, sll_unloss_creator,
        sll_unloss_date, sll_status, sll_memo)
    VALUES (@sll_loss_id, @sll_signet_id, @sll_loss_applicant, @sll_loss_type, @sll_loss_reason, @sll_loss_approver, @sll_loss_date,
        @sll_creator, @sll_create_date, @sll_unloss_applicant, @sll_unloss_type, @sll_unloss_reason, @sll_unloss_approver, @sll_unloss_creator,
        @sll_unloss_date, @sll_status, @sll_memo)
END
GO
-- 解挂：只改该印章仍在挂失（A）的记录
CREATE PROCEDURE up_SignetInternet_SignetUnlossUpdateByID @sll_unloss_applicant nvarchar(20), @sll_unloss_type varchar(10),
    @sll_unloss_reason nvarchar(200), @sll_unloss_creator nvarchar(100), @sll_unloss_date datetime, @sll_status varchar(2), @sll_memo nvarchar(200),
    @sll_signet_id varchar(13)
AS
BEGIN
    UPDATE t_signet_loss_log SET sll_unloss_applicant = @sll_unloss_applicant, sll_unloss_type = @sll_unloss_type,
        sll_unloss_reason = @sll_unloss_reason, sll_unloss_creator = @sll_unloss_creator, sll_unloss_date = @sll_unloss_date,
        sll_status = @sll_status, sll_memo = @sll_memo
    WHERE sll_signet_id = @sll_signet_id AND sll_status = 'A'
END
GO
CREATE PROCEDURE up_SignetInternet_SignetVerifySelectAll
AS
BEGIN
    SELECT * FROM t_signet_verify_log ORDER BY svl_serial_id
END
GO
CREATE PROCEDURE up_SignetInternet_SignetVerifySelectByID @svl_serial_id varchar(10)
AS
BEGIN
    SELECT * FROM t_signet_verify_log WHERE svl_serial_id = @svl_serial_id
END
GO
CREATE PROCEDURE up_SignetInternet_SignetVerifyApproval @svl_status varchar(2), @svl_serial_id varchar(10)
AS
BEGIN
    UPDATE t_signet_verify_log SET svl_status = @svl_status WHERE svl_serial_id = @svl_serial_id
END
GO
CREATE PROCEDURE up_SignetInternet_SignetVerifyInsert @svl_serial_id varchar(10), @svl_signet_id varchar(13), @svl_type varchar(10),
    @svl_result varchar(10), @svl_description nvarchar(200), @svl_who_verify nvarchar(50), @svl_verify_date datetime, @svl_status varchar(2),
    @svl_memo nvarchar(200), @svl_is_send bit, @svl_package_id int
AS
BEGIN
    INSERT INTO t_signet_verify_log (svl_serial_id, svl_signet_id, svl_type, svl_result, svl_description, svl_who_verify, svl_verify_date,
        svl_status, svl_memo, svl_is_send, svl_package_id)
    VALUES (@svl_serial_id, @svl_signet_id, @svl_type, @svl_result, @svl_description, @svl_who_verify, @svl_verify_date,
        @svl_status, @svl_memo, @svl_is_send, @svl_package_id)
END
GO
-- 库里的全部用户表（SQL Server 的 sysobjects 在 SQLite 里是 sqlite_master）
CREATE PROCEDURE up_SignetInternet_DataTablesList
AS
BEGIN
    SELECT name, type, 'U' AS xtype FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name
END
GO

CREATE PROCEDURE up_SignetInternet_UserSelectByID @wu_user_id varchar(20)
AS
BEGIN
    SELECT * FROM t_web_user WHERE wu_user_id = @wu_user_id
END
GO
CREATE PROCEDURE up_SignetInternet_UserInsert @wu_user_id varchar(20), @wu_password varchar(50), @wu_user_name nvarchar(50), @wu_corp nvarchar(100),
    @wu_adrress nvarchar(200), @wu_phone varchar(50), @wu_post_code varchar(10)
AS
BEGIN
    INSERT INTO t_web_user (wu_user_id, wu_password, wu_user_name, wu_corp, wu_adrress, wu_phone, wu_post_code)
    VALUES (@wu_user_id, @wu_password, @wu_user_name, @wu_corp, @wu_adrress, @wu_phone, @wu_post_code)
END
GO
CREATE PROCEDURE up_SignetInternet_UserUpdateByID @wu_password varchar(50), @wu_user_name nvarchar(50), @wu_corp nvarchar(100),
    @wu_adrress nvarchar(200), @wu_phone varchar(50), @wu_post_code varchar(10), @wu_user_id varchar(20)
AS
BEGIN
    UPDATE t_web_user SET wu_password = @wu_password, wu_user_name = @wu_user_name, wu_corp = @wu_corp, wu_adrress = @wu_adrress,
        wu_phone = @wu_phone, wu_post_code = @wu_post_code
    WHERE wu_user_id = @wu_user_id
END
GO
CREATE PROCEDURE up_SignetInternet_UserDeleteByID @wu_user_id varchar(20)
AS
BEGIN
    DELETE FROM t_user_func_ref WHERE ufr_user_id = @wu_user_id;
    DELETE FROM t_user_carvecorp_ref WHERE ucr_user_id = @wu_user_id;
    DELETE FROM t_web_user WHERE wu_user_id = @wu_user_id
END
GO
CREATE PROCEDURE up_CarveCorpInternet_UserCarveCorpRefInsert @ucr_user_id varchar(20), @ucr_carve_corp_id varchar(12), @ucr_is_default bit
AS
BEGIN
    DELETE FROM t_user_carvecorp_ref WHERE ucr_user_id = @ucr_user_id AND ucr_carve_corp_id = @ucr_carve_corp_id;
    INSERT INTO t_user_carvecorp_ref (ucr_user_id, ucr_carve_corp_id, ucr_is_default) VALUES (@ucr_user_id, @ucr_carve_corp_id, @ucr_is_default)
END
GO
CREATE PROCEDURE up_SignetInternet_SignetFunctionSelectAll
AS
BEGIN
    SELECT * FROM t_function ORDER BY fn_func_id
END
GO
-- 按页面（功能键，如 signetlist.aspx）找功能；功能键可带目录前缀
CREATE PROCEDURE up_SignetInternet_SignetFunctionSelectByName @fn_func_key varchar(100)
AS
BEGIN
    SELECT * FROM t_function WHERE lower(fn_func_key) = lower(@fn_func_key) OR lower(fn_func_key) LIKE '%/' || lower(@fn_func_key)
END
GO
CREATE PROCEDURE up_SignetInternet_SignetFunctionRefInsert @ufr_user_id varchar(20), @ufr_func_id varchar(10), @ufr_can_use bit
AS
BEGIN
    DELETE FROM t_user_func_ref WHERE ufr_user_id = @ufr_user_id AND ufr_func_id = @ufr_func_id;
    INSERT INTO t_user_func_ref (ufr_user_id, ufr_func_id, ufr_can_use) VALUES (@ufr_user_id, @ufr_func_id, @ufr_can_use)
END
GO
CREATE PROCEDURE up_SignetInternet_SignetFunctionRefDelete @ufr_user_id varchar(20), @ufr_func_id varchar(10)
AS
BEGIN
    DELETE FROM t_user_func_ref WHERE ufr_user_id = @ufr_user_id AND ufr_func_id = @ufr_func_id
END
GO
-- 用户可用的功能（ufr_can_use 为假的记录不给权限）
CREATE PROCEDURE up_SignetInternet_SignetFunctionRefSelectAll @ufr_user_id varchar(20)
AS
BEGIN
    SELECT r.ufr_user_id, r.ufr_func_id, r.ufr_can_use, f.fn_func_name, f.fn_func_key
    FROM t_user_func_ref r JOIN t_function f ON f.fn_func_id = r.ufr_func_id
    WHERE r.ufr_user_id = @ufr_user_id AND r.ufr_can_use = 1 ORDER BY r.ufr_func_id
END
GO

-- ---------- 制章单位、设备 ----------
CREATE PROCEDURE up_SignetInternet_SignetCarvecorpInsert @cac_corp_id varchar(12), @cac_corp_name nvarchar(100), @cac_full_name nvarchar(100),
    @cac_other_name nvarchar(100), @cac_eng_name nvarchar(100), @cac_alias_name nvarchar(100), @cac_sort_id varchar(10), @cac_area_id varchar(10),
    @cac_boss nvarchar(20), @cac_boss_idcard varchar(20), @cac_address nvarchar(200), @cac_post_code varchar(10), @cac_linker nvarchar(20),
    @cac_link_way varchar(50), @cac_email_addr varchar(100), @cac_email_id_prefix varchar(10), @cac_cur_email_cnt int, @cac_status varchar(2),
    @cac_memo nvarchar(200)
AS
BEGIN
    INSERT INTO t_carve_corp (cac_corp_id, cac_corp_name, cac_full_name, cac_other_name, cac_eng_name, cac_alias_name, cac_sort_id, cac_area_id,
        cac_boss, cac_boss_idcard, cac_address, cac_post_code, cac_linker, cac_link_way, cac_email_addr, cac_email_id_prefix, cac_cur_email_cnt,
        cac_status, cac_memo)
    VALUES (@cac_corp_id, @cac_corp_name, @cac_full_name, @cac_other_name, @cac_eng_name, @cac_alias_name, @cac_sort_id, @cac_area_id,
        @cac_boss, @cac_boss_idcard, @cac_address, @cac_post_code, @cac_linker, @cac_link_way, @cac_email_addr, @cac_email_id_prefix, @cac_cur_email_cnt,
        @cac_status, @cac_memo)
END
GO
CREATE PROCEDURE up_SignetInternet_SignetCarvecortUpdateByID @cac_corp_name nvarchar(100), @cac_full_name nvarchar(100),
    @cac_other_name nvarchar(100), @cac_eng_name nvarchar(100), @cac_alias_name nvarchar(100), @cac_sort_id varchar(10), @cac_area_id varchar(10),
    @cac_boss nvarchar(20), @cac_boss_idcard varchar(20), @cac_address nvarchar(200), @cac_post_code varchar(10), @cac_linker nvarchar(20),
    @cac_link_way varchar(50), @cac_email_addr varchar(100), @cac_email_id_prefix varchar(10), @cac_cur_email_cnt int, @cac_status varchar(2),
    @cac_memo nvarchar(200), @cac_corp_id varchar(12)
AS
BEGIN
    UPDATE t_carve_corp SET cac_corp_name = @cac_corp_name, cac_full_name = @cac_full_name, cac_other_name = @cac_other_name,
        cac_eng_name = @cac_eng_name, cac_alias_name = @cac_alias_name, cac_sort_id = @cac_sort_id, cac_area_id = @cac_area_id, cac_boss = @cac_boss,
        cac_boss_idcard = @cac_boss_idcard, cac_address = @cac_address, cac_post_code = @cac_post_code, cac_linker = @cac_linker,
        cac_link_way = @cac_link_way, cac_email_addr = @cac_email_addr, cac_email_id_prefix = @cac_email_id_prefix,
        cac_cur_email_cnt = @cac_cur_email_cnt, cac_status = @cac_status, cac_memo = @cac_memo
    WHERE cac_corp_id = @cac_corp_id
END
GO
CREATE PROCEDURE up_SignetInternet_SignetCarvecorpSelectAll
AS
BEGIN
    SELECT * FROM t_carve_corp ORDER BY cac_corp_id
END
GO
-- 按编号、名称模糊查找（空串不限）
CREATE PROCEDURE up_SignetInternet_SignetCarvecorpSelectByConditions @cac_corp_id varchar(12), @cac_corp_name nvarchar(100)
AS
BEGIN
    SELECT * FROM t_carve_corp WHERE cac_corp_id LIKE '%' || ifnull(@cac_corp_id, '') || '%' AND cac_corp_name LIKE '%' || ifnull(@cac_corp_name, '') || '%'
    ORDER BY cac_corp_id
END
GO
CREATE PROCEDURE up_SignetInternet_SignetCarvecorpSelectByID @cac_corp_id varchar(12)
AS
BEGIN
    SELECT * FROM t_carve_corp WHERE cac_corp_id = @cac_corp_id
END
GO
CREATE PROCEDURE up_SignetInternet_CarveCorpSelectAll
AS
BEGIN
    SELECT * FROM t_carve_corp ORDER BY cac_corp_id
END
GO
CREATE PROCEDURE up_SignetInternet_CarveCorpSelectByID @cac_corp_id varchar(12)
AS
BEGIN
    SELECT * FROM t_carve_corp WHERE cac_corp_id = @cac_corp_id
END
GO
CREATE PROCEDURE up_Signet_CarveCorptCostSelectByID @sc_CarveCorp_id varchar(12)
AS
BEGIN
    SELECT * FROM t_carve_corp_cost WHERE sc_CarveCorp_id = @sc_CarveCorp_id
END
GO
CREATE PROCEDURE up_SignetInternet_DeviceSelectByCarveCorpID @cd_corp_id varchar(12)
AS
BEGIN
    SELECT * FROM t_carve_device WHERE cd_corp_id = @cd_corp_id ORDER BY cd_device_id
END
GO
CREATE PROCEDURE up_SignetInternet_DeviceSelectByID @cd_device_id varchar(20)
AS
BEGIN
    SELECT * FROM t_carve_device WHERE cd_device_id = @cd_device_id
END
GO
CREATE PROCEDURE up_SignetInternet_DeviceDelete @cd_device_id varchar(20)
AS
BEGIN
    DELETE FROM t_carve_device WHERE cd_device_id = @cd_device_id
END
GO
CREATE PROCEDURE up_SignetInternet_DeviceDeleteByIDs @cd_device_id varchar(20), @cd_corp_id varchar(12)
AS
BEGIN
    DELETE FROM t_carve_device WHERE cd_device_id = @cd_device_id AND cd_corp_id = @cd_corp_id
END
GO
CREATE PROCEDURE up_SignetInternet_DeviceInsert @cd_device_id varchar(20), @cd_device_name nvarchar(50), @cd_specification varchar(50),
    @cd_type varchar(10), @cd_corp_id varchar(12), @cd_prod_date datetime, @cd_start_date datetime, @cd_cancel_date datetime,
    @cd_cancel_reason nvarchar(200), @cd_status varchar(2), @cd_memo nvarchar(200)
AS
BEGIN
    INSERT INTO t_carve_device (cd_device_id, cd_device_name, cd_specification, cd_type, cd_corp_id, cd_prod_date, cd_start_date, cd_cancel_date,
        cd_cancel_reason, cd_status, cd_memo)
    VALUES (@cd_device_id, @cd_device_name, @cd_specification, @cd_type, @cd_corp_id, @cd_prod_date, @cd_start_date, @cd_cancel_date,
        @cd_cancel_reason, @cd_status, @cd_memo)
END
GO
CREATE PROCEDURE up_SignetInternet_DeviceUpdateByID @cd_device_name nvarchar(50), @cd_specification varchar(50),
    @cd_type varchar(10), @cd_corp_id varchar(12), @cd_prod_date datetime, @cd_start_date datetime, @cd_cancel_date datetime,
    @cd_cancel_reason nvarchar(200), @cd_status varchar(2), @cd_memo nvarchar(200), @cd_device_id varchar(20)
AS
BEGIN
    UPDATE t_carve_device SET cd_device_name = @cd_device_name, cd_specification = @cd_specification, cd_type = @cd_type, cd_corp_id = @cd_corp_id,
        cd_prod_date = @cd_prod_date, cd_start_date = @cd_start_date, cd_cancel_date = @cd_cancel_date, cd_cancel_reason = @cd_cancel_reason,
        cd_status = @cd_status, cd_memo = @cd_memo
    WHERE cd_device_id = @cd_device_id
END
GO

-- ---------- 基础数据：注册机构、通用代码、规格、证件、单位类型、地区、印章类型、下载日志 ----------
CREATE PROCEDURE up_SignetInternet_RegisterSelectAll
AS
BEGIN
    SELECT * FROM t_reg_dept ORDER BY rd_reg_dept_id
END
GO
CREATE PROCEDURE up_SignetInternet_RegisterSelectByID @rd_reg_dept_id varchar(12)
AS
BEGIN
    SELECT * FROM t_reg_dept WHERE rd_reg_dept_id = @rd_reg_dept_id
END
GO
CREATE PROCEDURE up_SignetInternet_RegisterInsert @rd_reg_dept_id varchar(12), @rd_reg_dept_name nvarchar(50), @rd_manager nvarchar(20),
    @rd_address nvarchar(200), @rd_phone varchar(50), @rd_mail_code varchar(10), @rd_email_addr varchar(100), @rd_status varchar(2), @rd_memo nvarchar(200)
AS
BEGIN
    INSERT INTO t_reg_dept (rd_reg_dept_id, rd_reg_dept_name, rd_manager, rd_address, rd_phone, rd_mail_code, rd_email_addr, rd_status, rd_memo)
    VALUES (@rd_reg_dept_id, @rd_reg_dept_name, @rd_manager, @rd_address, @rd_phone, @rd_mail_code, @rd_email_addr, @rd_status, @rd_memo)
END
GO
CREATE PROCEDURE up_SignetInternet_RegisterUpdateByID @rd_reg_dept_name nvarchar(50), @rd_manager nvarchar(20),
    @rd_address nvarchar(200), @rd_phone varchar(50), @rd_mail_code varchar(10), @rd_email_addr varchar(100), @rd_status varchar(2), @rd_memo nvarchar(200),
    @rd_reg_dept_id varchar(12)
AS
BEGIN
    UPDATE t_reg_dept SET rd_reg_dept_name = @rd_reg_dept_name, rd_manager = @rd_manager, rd_address = @rd_address, rd_phone = @rd_phone,
        rd_mail_code = @rd_mail_code, rd_email_addr = @rd_email_addr, rd_status = @rd_status, rd_memo = @rd_memo
    WHERE rd_reg_dept_id = @rd_reg_dept_id
END
GO
CREATE PROCEDURE up_SignetInternet_RegisterDeleteByID @rd_reg_dept_id varchar(12)
AS
BEGIN
    DELETE FROM t_reg_dept WHERE rd_reg_dept_id = @rd_reg_dept_id
END
GO
CREATE PROCEDURE up_SignetInternet_GeneralCodeSelectAll
AS
BEGIN
    SELECT * FROM t_general_code ORDER BY gc_code_group, gc_id
END
GO
CREATE PROCEDURE up_SignetInternet_GeneralCodeSelectByGroup @gc_code_group varchar(20)
AS
BEGIN
    SELECT * FROM t_general_code WHERE gc_code_group = @gc_code_group ORDER BY gc_id
END
GO
CREATE PROCEDURE up_SignetInternet_GeneralCodeSelectByGroupAndID @gc_code_group varchar(20), @gc_id varchar(10)
AS
BEGIN
    SELECT * FROM t_general_code WHERE gc_code_group = @gc_code_group AND gc_id = @gc_id
END
GO
CREATE PROCEDURE up_SignetInternet_GeneralCodeInsert @gc_code_group varchar(20), @gc_id varchar(10), @gc_name nvarchar(50), @gc_status varchar(2)
AS
BEGIN
    INSERT INTO t_general_code (gc_code_group, gc_id, gc_name, gc_status) VALUES (@gc_code_group, @gc_id, @gc_name, @gc_status)
END
GO
CREATE PROCEDURE up_SignetInternet_GeneralCodeUpdateByGroupAndId @gc_name nvarchar(50), @gc_id varchar(10), @gc_code_group varchar(20), @old_gc_id varchar(10)
AS
BEGIN
    UPDATE t_general_code SET gc_name = @gc_name, gc_id = @gc_id WHERE gc_code_group = @gc_code_group AND gc_id = @old_gc_id
END
GO
CREATE PROCEDURE up_SignetInternet_GeneralCodeDeleteByGroupAndID @gc_code_group varchar(20), @gc_id varchar(10)
AS
BEGIN
    DELETE FROM t_general_code WHERE gc_code_group = @gc_code_group AND gc_id = @gc_id
END
GO
CREATE PROCEDURE up_CarveCorpInternet_GeneralCodeDelete
AS
BEGIN
    DELETE FROM t_general_code
END
GO
CREATE PROCEDURE up_SignetInternet_SignetSpecificationSelectAll
AS
BEGIN
    SELECT * FROM t_signet_specification ORDER BY ss_signet_type, ss_specification
END
GO
CREATE PROCEDURE up_SignetInternet_SpecificationSelectByType @ss_signet_type varchar(10)
AS
BEGIN
    SELECT * FROM t_signet_specification WHERE ss_signet_type = @ss_signet_type ORDER BY ss_specification
END
GO
CREATE PROCEDURE up_SignetInternet_SpecificationSelectByTypeAndName @ss_signet_type varchar(10), @ss_specification varchar(50)
AS
BEGIN
    SELECT * FROM t_signet_specification WHERE ss_signet_type = @ss_signet_type AND ss_specification = @ss_specification
END
GO
CREATE PROCEDURE up_SignetInternet_SpecificationInsert @ss_signet_type varchar(10), @ss_specification varchar(50), @ss_height decimal,
    @ss_width decimal, @ss_charge decimal
AS
BEGIN
    INSERT INTO t_signet_specification (ss_signet_type, ss_specification, ss_height, ss_width, ss_charge)
    VALUES (@ss_signet_type, @ss_specification, @ss_height, @ss_width, @ss_charge)
END
GO
CREATE PROCEDURE up_SignetInternet_SpecificationDelete @ss_signet_type varchar(10), @ss_specification varchar(50)
AS
BEGIN
    DELETE FROM t_signet_specification WHERE ss_signet_type = @ss_signet_type AND ss_specification = @ss_specification
END
GO
CREATE PROCEDURE up_CarveCorpInternet_SpecificationDelete
AS
BEGIN
    DELETE FROM t_signet_specification
END
GO
CREATE PROCEDURE up_SignetInternet_CertificationSelectByType @tcr_signet_type varchar(10)
AS
BEGIN
    SELECT * FROM t_type_certi_ref WHERE tcr_signet_type = @tcr_signet_type ORDER BY tcr_certificate
END
GO
CREATE PROCEDURE up_SignetInternet_CertificationSelectByTypeAndName @tcr_signet_type varchar(10), @tcr_certificate nvarchar(50)
AS
BEGIN
    SELECT * FROM t_type_certi_ref WHERE tcr_signet_type = @tcr_signet_type AND tcr_certificate = @tcr_certificate
END
GO
CREATE PROCEDURE up_SignetInternet_CertificationInsert @tcr_signet_type varchar(10), @tcr_certificate nvarchar(50)
AS
BEGIN
    INSERT INTO t_type_certi_ref (tcr_signet_type, tcr_certificate) VALUES (@tcr_signet_type, @tcr_certificate)
END
GO
CREATE PROCEDURE up_SignetInternet_CertificationDelete @tcr_signet_type varchar(10), @tcr_certificate nvarchar(50)
AS
BEGIN
    DELETE FROM t_type_certi_ref WHERE tcr_signet_type = @tcr_signet_type AND tcr_certificate = @tcr_certificate
END
GO
CREATE PROCEDURE up_SignetInternet_CoporationClassSelectAll
AS
BEGIN
    SELECT * FROM t_corp_class ORDER BY cc_corp_class
END
GO
CREATE PROCEDURE up_SignetInternet_CorporationClassSelectByID @cc_corp_class varchar(10)
AS
BEGIN
    SELECT * FROM t_corp_class WHERE cc_corp_class = @cc_corp_class
END
GO
CREATE PROCEDURE up_SignetInternet_CoporationClassInsert @cc_corp_class varchar(10), @cc_super_class varchar(10), @cc_description nvarchar(50),
    @cc_status varchar(2), @cc_memo nvarchar(200)
AS
BEGIN
    INSERT INTO t_corp_class (cc_corp_class, cc_super_class, cc_description, cc_status, cc_memo)
    VALUES (@cc_corp_class, @cc_super_class, @cc_description, @cc_status, @cc_memo)
END
GO
CREATE PROCEDURE up_SignetInternet_CoporationClassUpdateByID @cc_super_class varchar(10), @cc_description nvarchar(50), @cc_status varchar(2),
    @cc_memo nvarchar(200), @cc_corp_class varchar(10)
AS
BEGIN
    UPDATE t_corp_class SET cc_super_class = @cc_super_class, cc_description = @cc_description, cc_status = @cc_status, cc_memo = @cc_memo
    WHERE cc_corp_class = @cc_corp_class
END
GO
CREATE PROCEDURE up_SignetInternet_CoporationClassDeleteByID @cc_corp_class varchar(10)
AS
BEGIN
    DELETE FROM t_corp_class WHERE cc_corp_class = @cc_corp_class
END
GO
CREATE PROCEDURE up_SignetInternet_AreaSelectAll
AS
BEGIN
    SELECT * FROM t_area ORDER BY ar_area_id
END
GO
CREATE PROCEDURE up_SignetInternet_AreaSelectByID @ar_area_id varchar(10)
AS
BEGIN
    SELECT * FROM t_area WHERE ar_area_id = @ar_area_id
END
GO
CREATE PROCEDURE up_SignetInternet_AreaInsert @ar_area_id varchar(10), @ar_area_name nvarchar(50), @ar_alias_name nvarchar(50), @ar_city varchar(10),
    @ar_province varchar(10), @ar_status varchar(2), @ar_memo nvarchar(200)
AS
BEGIN
    INSERT INTO t_area (ar_area_id, ar_area_name, ar_alias_name, ar_city, ar_province, ar_status, ar_memo)
    VALUES (@ar_area_id, @ar_area_name, @ar_alias_name, @ar_city, @ar_province, @ar_status, @ar_memo)
END
GO
CREATE PROCEDURE up_SignetInternet_AreaUpdateByID @ar_area_name nvarchar(50), @ar_alias_name nvarchar(50), @ar_city varchar(10),
    @ar_province varchar(10), @ar_status varchar(2), @ar_memo nvarchar(200), @ar_area_id varchar(10)
AS
BEGIN
    UPDATE t_area SET ar_area_name = @ar_area_name, ar_alias_name = @ar_alias_name, ar_city = @ar_city, ar_province = @ar_province,
        ar_status = @ar_status, ar_memo = @ar_memo
    WHERE ar_area_id = @ar_area_id
END
GO
CREATE PROCEDURE up_SignetInternet_AreaDeleteByID @ar_area_id varchar(10)
AS
BEGIN
    DELETE FROM t_area WHERE ar_area_id = @ar_area_id
END
GO
CREATE PROCEDURE up_SignetInternet_SignetTypeSelectAll
AS
BEGIN
    SELECT * FROM t_signet_type ORDER BY st_signet_type
END
GO
CREATE PROCEDURE up_SignetInternet_SignetTypeInsert @st_signet_type varchar(10), @st_description nvarchar(50), @st_category varchar(2),
    @st_status varchar(2), @st_memo nvarchar(200)
AS
BEGIN
    INSERT INTO t_signet_type (st_signet_type, st_description, st_category, st_status, st_memo)
    VALUES (@st_signet_type, @st_description, @st_category, @st_status, @st_memo)
END
GO
CREATE PROCEDURE up_SignetInternet_SignetTypeDelete
AS
BEGIN
    DELETE FROM t_signet_type
END
GO
CREATE PROCEDURE up_CarveCorpInternet_DownloadLogSelectAll
AS
BEGIN
    SELECT * FROM t_signet_downloadlog ORDER BY sd_id
END
GO
CREATE PROCEDURE up_CarveCorpInternet_DownloadLogInsert @sd_status bit, @sd_comments nvarchar(500), @sd_is_read bit
AS
BEGIN
    INSERT INTO t_signet_downloadlog (sd_status, sd_comments, sd_is_read, sd_date) VALUES (@sd_status, @sd_comments, @sd_is_read, datetime('now', 'localtime'))
END
GO
CREATE PROCEDURE up_CarveCorpInternet_DownloadLogDelete
AS
BEGIN
    DELETE FROM t_signet_downloadlog
END
GO

-- ---------- 登记库 ----------
-- 登记库里的一枚印章，连同材料名、类型名、用章单位、制章单位、镌刻、注销与登记信息（SignetInfo(id, true) 读取）
CREATE PROCEDURE up_SignetInternet_SignetSelectByID @signetId varchar(13)
AS
BEGIN
    SELECT s.*, m.gc_name AS MaterialID, t.st_description AS SignetType, co.co_corp_name, c.cac_corp_name,
        sc.sc_carve_no, sc.sc_carve_info, sc.sc_deliver_date, sci.sci_cancel_date,
        r.sr_who_apply, r.sr_idcard, r.sr_apply_date, r.sr_approve_date, r.sr_charge, r.sr_reg_dept_id, r.sr_reg_dept_name, r.sr_link_way,
        r.sr_memo, r.sr_approver
    FROM t_signet s
        LEFT JOIN t_general_code m ON m.gc_code_group = 'MAT' AND m.gc_id = s.se_material
        LEFT JOIN t_signet_type t ON t.st_signet_type = s.se_signet_type
        LEFT JOIN t_corporation co ON co.co_corp_id = s.se_corp_id
        LEFT JOIN t_carve_corp c ON c.cac_corp_id = s.se_carve_corp_id
        LEFT JOIN t_signet_carve_info sc ON sc.sc_signet_id = s.se_signet_id
        LEFT JOIN t_signet_cancel_info sci ON sci.sci_signet_id = s.se_signet_id
        LEFT JOIN t_signet_reg_info r ON r.sr_signet_id = s.se_signet_id
    WHERE s.se_signet_id = @signetId
END
GO
