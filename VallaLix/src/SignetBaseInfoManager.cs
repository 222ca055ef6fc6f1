/*
 * Wraps stored-procedure calls that read, add, update, delete and test for existence of base
 * reference records: registration bodies, grouped general codes, seal specifications, certificate
 * types per seal type, unit classes, areas, carving devices and user function rights. Each method
 * builds a fresh table adapter, makes one call and either returns the DataTable, tests whether it
 * has rows, or discards the result. The class has no fields, so all state lives in the database
 * behind the adapters. Add methods do not check for an existing key themselves; the Exists methods
 * give a row-count test that callers can run first. DownloadGenneralCode clears several tables,
 * then refills them from rows read through the adapters qualified by the
 * SignetBaseInfoDataSetTableAdapters alias, logging each stage through AddDownloadLog.
 */
using System;
using System.Data;
using SignetBaseInfoDataSetTableAdapters = SignetInternet_DataLayer.SignetBaseInfoDataSetTableAdapters;
using SignetInternet_DataLayer;
using SignetInternet_DataLayer.BaseInfoDataSetTableAdapters;

namespace VallaLix
{
    /// <summary>
    /// 签章系统基本信息类
    /// </summary>
    public class SignetBaseInfoManager
    {
        #region 注册机构
        /// <summary>
        /// 得到所有的注册机构
        /// </summary>
        /// <returns>返回注册机构数据集</returns>
        public DataTable GetAllRegisters()
        {
            // A new adapter is made on every call and nothing is cached, so each call to
            // GetAllRegisters queries the database again; the null start value of dt is always
            // overwritten by the procedure's result.
            t_reg_deptTableAdapter adapter = new t_reg_deptTableAdapter();
            DataTable dt = null;
            dt = adapter.up_SignetInternet_RegisterSelectAll();
            return (dt);

        }

        /// <summary>
        /// 根据ID更改注册机构信息
        /// </summary>
        /// <param name="newId">注册机构ID</param>
        /// <param name="name">注册机构名称</param>
        /// <param name="pic">主管姓名</param>
        /// <param name="address">注册机构地址</param>
        /// <param name="phone">注册机构电话</param>
        /// <param name="emailcode">邮编</param>
        /// <param name="memo">备注</param>
        public void UpdateRegisters(string newId, string name, string pic, string address, string phone, string emailcode, string memo)
        {
            t_reg_deptTableAdapter adapter = new t_reg_deptTableAdapter();
            // The id goes last to match the procedure's parameter order. The empty string and "A"
            // fill two fixed positions between emailcode and memo, so callers cannot set those
            // columns through this method.
            adapter.up_SignetInternet_RegisterUpdateByID(name, pic, address, phone, emailcode, string.Empty, "A", memo, newId);
        }

        /// <summary>
        /// 根据ID、删除注册机构
        /// </summary>
        /// <param name="regId">注册机构ID</param>
        public void DeleteRegister(string regId)
        {
            t_reg_deptTableAdapter adapter = new t_reg_deptTableAdapter();
            // Nothing is returned, so a caller cannot tell from this call whether a row was
            // removed; ExistsRegister answers that beforehand.
            adapter.up_SignetInternet_RegisterDeleteByID(regId);
        }

        /// <summary>
        /// 添加注册机构信息
        /// </summary>
        /// <param name="newId">注册机构ID</param>
        /// <param name="name">注册机构名称</param>
        /// <param name="pic">主管姓名</param>
        /// <param name="address">注册机构地址</param>
        /// <param name="phone">注册机构电话</param>
        /// <param name="emailcode">邮编</param>
        /// <param name="memo">备注</param>
        public void AddRegister(string newId, string name, string pic, string address, string phone, string emailcode, string memo)
        {
            t_reg_deptTableAdapter adapter = new t_reg_deptTableAdapter();
            // Here the id goes first, and the same empty string and "A" as in UpdateRegisters are
            // written, so new and updated rows carry the same values in those two columns.
            adapter.up_SignetInternet_RegisterInsert(newId, name, pic, address, phone, emailcode, string.Empty, "A", memo);
        }

        /// <summary>
        /// 判断注册机构ID在数据库中是否存在
        /// </summary>
        /// <param name="registerId">注册机构ID</param>
        /// <returns>返回存在或者不存在，当存在时返回true</returns>
        public bool ExistsRegister(string registerId)
        {
            t_reg_deptTableAdapter adapter = new t_reg_deptTableAdapter();
            // The result is cast to DataTable and only its row count is used: zero rows gives
            // false, while one row or duplicate rows both give true.
            return (((DataTable)adapter.up_SignetInternet_RegisterSelectByID(registerId)).Rows.Count > 0);
        }
        #endregion

        #region 通用代码

        /// <summary>
        /// 按照通用代码分组名称查询通用代码
        /// </summary>
        /// <param name="group">通用代码分组名称</param>
        /// <returns>通用代码数据集</returns>
        public DataTable GetGeneralCode(string group)
        {
            DataTable dt = null;
            t_general_codeTableAdapter adapter = new t_general_codeTableAdapter();
            // The group string is passed unchanged and the procedure's table is returned as is,
            // empty or not.
            dt = adapter.up_SignetInternet_GeneralCodeSelectByGroup(group);
            return (dt);
        }

        /// <summary>
        /// 按照通用代码分组名称和ID更新通用代码
        /// </summary>
        /// <param name="name">通用代码名称</param>
        /// <param name="newId">通用代码新ID</param>
        /// <param name="group">通用代码分组名称</param>
        /// <param name="oldId">通用代码老ID</param>
        public void UpdateGeneralCode(string name, string newId, string group, string oldId)
        {
            t_general_codeTableAdapter adapter = new t_general_codeTableAdapter();
            // name comes first and oldId last in the call, matching the procedure's order; passing
            // the same value for newId and oldId keeps the id unchanged.
            adapter.up_SignetInternet_GeneralCodeUpdateByGroupAndId(name, newId, group, oldId);
        }

        /// <summary>
        /// 按照通用代码分组名称和ID删除通用代码
        /// </summary>
        /// <param name="group">通用代码分组名称</param>
        /// <param name="id">通用代码ID</param>
        public void DeleteGeneralCode(string group, string id)
        {
            t_general_codeTableAdapter adapter = new t_general_codeTableAdapter();
            adapter.up_SignetInternet_GeneralCodeDeleteByGroupAndID(group, id);
        }
        /// <summary>
        /// 按照通用代码分组名称和ID,添加一条数据
        /// </summary>
        /// <param name="group">通用代码分组名称</param>
        /// <param name="id">通用代码ID</param>
        /// <param name="name">通用代码名称</param>
        public void AddGeneralCode(string group, string id, string name)
        {
            t_general_codeTableAdapter adapter = new t_general_codeTableAdapter();
            // Status is fixed at "A" here, as in the other Add methods that take no status
            // argument.
            adapter.up_SignetInternet_GeneralCodeInsert(group, id, name, "A");
        }

        /// <summary>
        /// 按照通用代码分组名称和ID查询是否存在
        /// </summary>
        /// <param name="group">通用代码分组名称</param>
        /// <param name="name">判断通用代码ID</param>
        /// <returns>存在时返回true</returns>
        public bool ExistsGeneralCode(string group, string name)
        {
            t_general_codeTableAdapter adapter = new t_general_codeTableAdapter();
            // The second argument, named name, goes in as the second key after group; true means
            // the query returned at least one row.
            return (((DataTable)adapter.up_SignetInternet_GeneralCodeSelectByGroupAndID(group, name)).Rows.Count > 0);
        }


        #endregion

        #region 印章规格
        /// <summary>
        /// 按照印章类型查询某规格
        /// </summary>
        /// <param name="signetType">印章类型</param>
        /// <returns>印章规格数据集</returns>
        public DataTable GetSpecification(string signetType)
        {
            t_signet_specificationTableAdapter adapter = new t_signet_specificationTableAdapter();
            // Returns the adapter's table directly, without copying or filtering.
            return (adapter.up_SignetInternet_SpecificationSelectByType(signetType));
        }

        /// <summary>
        /// 按照印章类型和规格名称删除某规格
        /// </summary>
        /// <param name="signetType">印章类型</param>
        /// <param name="name">规格名称</param>
        public void DeleteSpecification(string signetType, string name)
        {
            t_signet_specificationTableAdapter adapter = new t_signet_specificationTableAdapter();
            // A specification is keyed by seal type plus specification name, so the same name may
            // exist under several types.
            adapter.up_SignetInternet_SpecificationDelete(signetType, name);
        }

        /// <summary>
        /// 按照印章类型和规格名称,添加一条新规格
        /// </summary>
        /// <param name="type">印章类型</param>
        /// <param name="name">规格名称</param>
        /// <param name="height">规格高度</param>
        /// <param name="width">规格宽度</param>
        /// <param name="charge">规格的印章费用</param>
        public void AddSpecification(string type, string name, decimal? height, decimal? width, decimal? charge)
        {
            t_signet_specificationTableAdapter adapter = new t_signet_specificationTableAdapter();
            // height, width and charge are nullable decimals and are forwarded unchanged; no
            // defaults are filled in here.
            adapter.up_SignetInternet_SpecificationInsert(type, name, height, width, charge);
        }

        /// <summary>
        /// 按照印章类型和规格名称,查询规格是否存在
        /// </summary>
        /// <param name="type">印章类型</param>
        /// <param name="name">规格名称</param>
        /// <returns>存在时返回true</returns>
        public bool ExistsSpecification(string type, string name)
        {
            t_signet_specificationTableAdapter adapter = new t_signet_specificationTableAdapter();
            // True when at least one row matches both type and name.
            return (((DataTable)adapter.up_SignetInternet_SpecificationSelectByTypeAndName(type, name)).Rows.Count > 0);
        }
        #endregion

        #region 印章类型
        /// <summary>
        /// 按照印章类型查询证件类型
        /// </summary>
        /// <param name="type">印章类型</param>
        /// <returns>证件类型数据集</returns>
        public DataTable GetCertification(string type)
        {
            t_type_certi_refTableAdapter adapter = new t_type_certi_refTableAdapter();
            // Returns the certificate types linked to one seal type.
            return (adapter.up_SignetInternet_CertificationSelectByType(type));
        }

        /// <summary>
        /// 按照印章类型和证件类型删除证件类型
        /// </summary>
        /// <param name="type">印章类型</param>
        /// <param name="name">证件类型</param>
        public void DeleteCertification(string type, string name)
        {
            t_type_certi_refTableAdapter adapter = new t_type_certi_refTableAdapter();
            // Removes one type-and-certificate pair; both values form the key.
            adapter.up_SignetInternet_CertificationDelete(type, name);
        }

        /// <summary>
        /// 添加证件类型
        /// </summary>
        /// <param name="type">印章类型</param>
        /// <param name="name">证件类型</param>
        public void AddCertification(string type, string name)
        {
            t_type_certi_refTableAdapter adapter = new t_type_certi_refTableAdapter();
            // Only the two key values are stored; unlike the other Add methods, no status value is
            // passed.
            adapter.up_SignetInternet_CertificationInsert(type, name);
        }

        /// <summary>
        /// 按照印章类型和证件类型,查询证件类型是否存在
        /// </summary>
        /// <param name="type">印章类型</param>  
        /// <param name="name">证件类型名称</param>
        /// <returns>存在时返回true</returns>
        public bool ExistsCertification(string type, string name)
        {
            t_type_certi_refTableAdapter adapter = new t_type_certi_refTableAdapter();
            // True when the pair already exists, so a duplicate insert can be avoided by calling
            // this first.
            return (((DataTable)adapter.up_SignetInternet_CertificationSelectByTypeAndName(type, name)).Rows.Count > 0);
        }
        #endregion

        #region 单位类型
        /// <summary>
        /// 查询所有单位类型
        /// </summary>
        /// <returns>单位类型类数据集</returns>
        public DataTable GetCorporationClass()
        {
            t_corp_classTableAdapter adapter = new t_corp_classTableAdapter();
            // Returns every unit class row; no parent filtering is done here.
            return (adapter.up_SignetInternet_CoporationClassSelectAll());
        }

        /// <summary>
        /// 按照单位类型ID来删除单位类型信息
        /// </summary>
        /// <param name="id">单位类型ID</param>
        public void DeleteCorporationClass(string id)
        {
            t_corp_classTableAdapter adapter = new t_corp_classTableAdapter();
            // Deletes by id alone, without regard to superid.
            adapter.up_SignetInternet_CoporationClassDeleteByID(id);
        }

        /// <summary>
        /// 添加单位类型信息
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="superid">父级ID</param>
        /// <param name="name">名称</param>
        /// <param name="memo">备注</param>
        public void AddCorporationClass(string id,string superid, string name, string memo)
        {
            t_corp_classTableAdapter adapter = new t_corp_classTableAdapter();
            // The parent id is taken from the caller; the status
            // is always "A".
            adapter.up_SignetInternet_CoporationClassInsert(id,superid , name, "A", memo);
        }

        /// <summary>
        /// 按照ID更改其它参数
        /// </summary>
        public void UpdateCorporationClass(string id, string superid, string name, string status, string memo)
        {
            t_corp_classTableAdapter adapter = new t_corp_classTableAdapter();
            // The id goes last to match the procedure's parameter order, and the parent id and
            // status are taken from the caller; AddCorporationClass always stores status "A".
            adapter.up_SignetInternet_CoporationClassUpdateByID(superid, name, status, memo, id);
        }

        /// <summary>
        /// 按照单位类型ID,查询单位类型是否存在
        /// </summary>
        /// <param name="id">单位类型ID</param>       
        /// <returns>存在时返回true</returns>
        public bool ExistsCorporationClass(string id)
        {
            t_corp_classTableAdapter adapter = new t_corp_classTableAdapter();
            // Zero rows gives false; any other count gives true.
            return (((DataTable)adapter.up_SignetInternet_CorporationClassSelectByID(id)).Rows.Count > 0);
        }
        #endregion

        #region 地区
        /// <summary>
        /// 查询所有地区
        /// </summary>
        /// <returns>所有地区数据集</returns>
        public DataTable GetAllAreas()
        {
            t_areaTableAdapter adapter = new t_areaTableAdapter();
            // Returns every area row in one table.
            return (adapter.up_SignetInternet_AreaSelectAll());
        }

        /// <summary>
        /// 按照地区ID来删除地区信息
        /// </summary>
        /// <param name="id">地区ID</param>
        public void DeleteArea(string id)
        {
            t_areaTableAdapter adapter = new t_areaTableAdapter();
            // Deletes a single area by id.
            adapter.up_SignetInternet_AreaDeleteByID(id);
        }

        /// <summary>
        /// 添加地区信息
        /// </summary>
        /// <param name="id">地区的ID</param>
        /// <param name="name">地区的名称</param>
        /// <param name="aliasName">地区别名</param>
        /// <param name="city">城市代码</param>
        /// <param name="province">省份代码</param>
        /// <param name="status">状态</param>
        /// <param name="memo">备注</param>
        public void AddArea(string id, string name, string aliasName, string city, string province, string status, string memo)
        {
            t_areaTableAdapter adapter = new t_areaTableAdapter();
            // Unlike AddCorporationClass, status comes from the caller rather than being fixed at
            // "A".
            adapter.up_SignetInternet_AreaInsert(id, name, aliasName, city, province, status, memo);
        }

        /// <summary>
        /// 按照ID更改其它参数
        /// </summary>
        public void UpdateArea(string id, string name, string aliasName, string city, string province, string status, string memo)
        {
            t_areaTableAdapter adapter = new t_areaTableAdapter();
            // The id is moved to the last position to match the procedure's parameter order, after
            // the six updated columns.
            adapter.up_SignetInternet_AreaUpdateByID(name, aliasName, city, province, status, memo, id);
        }

        /// <summary>
        /// 按照地区ID查询是否存在地区
        /// </summary>
        /// <param name="id">地区ID</param>       
        /// <returns>存在时返回true</returns>
        public bool ExistsArea(string id)
        {
            t_areaTableAdapter adapter = new t_areaTableAdapter();
            // True when the area id is found at least once.
            return (((DataTable)adapter.up_SignetInternet_AreaSelectByID(id)).Rows.Count > 0);
        }
        #endregion


        #region 制章单位设备
        /// <summary>
        /// 根据制章单位ID查询设备信息
        /// </summary>
        /// <param name="corpId">制章单位ID</param>
        /// <returns>印章设备数据集</returns>
        public DataTable GetDevices(string corpId)
        {
            t_carve_deviceTableAdapter adapter = new t_carve_deviceTableAdapter();
            // Lists the devices belonging to one carving unit.
            return (adapter.up_SignetInternet_DeviceSelectByCarveCorpID(corpId));
        }

        /// <summary>
        /// 按照设备ID值删除设备信息
        /// </summary>
        /// <param name="id">设备ID</param>
        public void DeleteDevice(string id)
        {
            t_carve_deviceTableAdapter adapter = new t_carve_deviceTableAdapter();
            // This overload deletes by device id only, whatever unit owns it.
            adapter.up_SignetInternet_DeviceDelete(id);
        }

        /// <summary>
        /// 按照设备ID和制章单位ID删除设备信息
        /// </summary>
        /// <param name="id">设备ID</param>
        /// <param name="carveCorpId">制章单位ID</param>
        public void DeleteDevice(string id, string carveCorpId)
        {
            t_carve_deviceTableAdapter adapter = new t_carve_deviceTableAdapter();
            // This overload also passes the unit id, so both values go to a separate procedure.
            adapter.up_SignetInternet_DeviceDeleteByIDs(id, carveCorpId);
        }

        /// <summary>
        /// 添加制章单位的印章设备信息
        /// </summary>
        /// <param name="id">印章ID</param>
        /// <param name="name">印章名称</param>
        /// <param name="specification">印章规格</param>
        /// <param name="type">印章类型</param>
        /// <param name="corpId">制章单位ID</param>
        /// <param name="proDate">出产日期</param>
        /// <param name="startDate">启用日期</param>
        /// <param name="cancelDate">注销日期</param>
        /// <param name="reason">停用原因</param>
        /// <param name="status">状态</param>
        /// <param name="memo">备注</param>
        public void AddDevice(string id, string name, string specification, string type, string corpId, DateTime? proDate, DateTime? startDate, DateTime? cancelDate, string reason, string status, string memo)
        {
            t_carve_deviceTableAdapter adapter = new t_carve_deviceTableAdapter();
            // The three nullable dates are forwarded unchanged, so a device can be added without
            // production, start or cancel dates.
            adapter.up_SignetInternet_DeviceInsert(id, name, specification, type, corpId, proDate, startDate, cancelDate, reason, status, memo);
        }

        /// <summary>
        /// 更改制章单位的印章设备信息
        /// </summary>
        /// <param name="id">印章ID</param>
        /// <param name="name">印章名称</param>
        /// <param name="specification">印章规格</param>
        /// <param name="type">印章类型</param>
        /// <param name="corpId">制章单位ID</param>
        /// <param name="proDate">出产日期</param>
        /// <param name="startDate">启用日期</param>
        /// <param name="cancelDate">注销日期</param>
        /// <param name="reason">停用原因</param>
        /// <param name="status">状态</param>
        /// <param name="memo">备注</param>
        public void UpdateDevice(string id, string name, string specification, string type, string corpId, DateTime? proDate, DateTime? startDate, DateTime? cancelDate, string reason, string status, string memo)
        {
            t_carve_deviceTableAdapter adapter = new t_carve_deviceTableAdapter();
            // The id goes last to match the procedure's order; every other column is rewritten
            // from the arguments.
            adapter.up_SignetInternet_DeviceUpdateByID(name, specification, type, corpId, proDate, startDate, cancelDate, reason, status, memo, id);
        }

        /// <summary>
        /// 按照印章ID查询该印章是否存在
        /// </summary>
        /// <param name="id">印章设备ID</param>
        /// <returns>返回存在或者不存在</returns>
        public bool ExistsDevice(string id)
        {
            t_carve_deviceTableAdapter adapter = new t_carve_deviceTableAdapter();
            // Checks the device id only, not the owning unit.
            return (((DataTable)adapter.up_SignetInternet_DeviceSelectByID(id)).Rows.Count > 0);
        }
        #endregion


        #region 安全体系


        /// <summary>
        /// 查询所有的功能
        /// </summary>
        /// <returns>功能信息数据集</returns>
        public DataTable GetAllSecurityFunctions()
        {
            t_functionTableAdapter adapter = new t_functionTableAdapter();
            // Returns the full function list, independent of any user.
            return (adapter.up_SignetInternet_SignetFunctionSelectAll());
        }

        /// <summary>
        /// 为用户添加一个功能
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="funcId">功能ID号</param>
        /// <param name="canUse">是否可用</param>
        public void AddSecurity(string userId, string funcId, bool canUse)
        {
            t_user_func_refTableAdapter adapter = new t_user_func_refTableAdapter();
            // The canUse flag is stored with the user-function link.
            adapter.up_SignetInternet_SignetFunctionRefInsert(userId, funcId, canUse);
        }

        /// <summary>
        /// 为用户删除一个功能
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="funcId">功能ID号</param>
        public void DeleteSecurity(string userId, string funcId)
        {
            t_user_func_refTableAdapter adapter = new t_user_func_refTableAdapter();
            // Removes the link between one user and one function.
            adapter.up_SignetInternet_SignetFunctionRefDelete(userId, funcId);
        }

        /// <summary>
        /// 通过用户ID查询所有功能信息
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <returns>功能信息数据集</returns>
        public DataTable GetFunctionsByUserID(string userId)
        {
            t_user_func_refTableAdapter adapter = new t_user_func_refTableAdapter();
            // Despite the SelectAll name, the procedure takes userId, so it returns only the rows
            // for that user.
            return (adapter.up_SignetInternet_SignetFunctionRefSelectAll(userId));
        }
        #endregion

        #region 基础数据下载
        /// <summary>
        /// Returns the rows written by AddDownloadLog, so a caller can show the progress of
        /// DownloadGenneralCode.
        /// </summary>
        public DataTable GetDownloadLogInfo()
        {
            t_signet_downloadlogTableAdapter adapter = new t_signet_downloadlogTableAdapter();
            return adapter.up_CarveCorpInternet_DownloadLogSelectAll();

        }

        /// <summary>
        /// Uses the adapter from the alias-qualified data set, which returns a typed table, so
        /// Count replaces Rows.Count.
        /// </summary>
        public bool IsExistsCarveCorp(string corpId)
        {
            SignetBaseInfoDataSetTableAdapters.up_SignetInternet_SignetCarvecorpSelectByIDTableAdapter check_adapter =
                new SignetBaseInfoDataSetTableAdapters.up_SignetInternet_SignetCarvecorpSelectByIDTableAdapter();

            // True when the carving unit id returns one or more rows.
            return (check_adapter.up_SignetInternet_SignetCarvecorpSelectByID(corpId).Count > 0);
        }

        /// <summary>
        /// Each call writes one log row with the given flag and text; the third argument is always
        /// false here.
        /// </summary>
        public void AddDownloadLog(bool status, string comments)
        {
            t_signet_downloadlogTableAdapter adapter = new t_signet_downloadlogTableAdapter();
            adapter.up_CarveCorpInternet_DownloadLogInsert(status, comments, false);
        }

        /// <summary>
        /// Returns the cost for one carving unit, or 0 when there is no cost row.
        /// </summary>
        public decimal GetCost(string corpId)
        {
            t_carve_corp_costTableAdapter adapter = new t_carve_corp_costTableAdapter();
            DataTable dt = adapter.up_Signet_CarveCorptCostSelectByID(corpId);

            // A null or empty table yields 0. Otherwise only the first row is read: its value is
            // turned into a string and parsed with the current culture, so "15.5" becomes 15.5m. A
            // DBNull value becomes an empty string, which decimal.Parse rejects with a
            // FormatException.
            if (dt != null && dt.Rows.Count > 0)
                return decimal.Parse(dt.Rows[0]["sc_CarveCorp_cost"].ToString());
            else
                return 0;

        }

        /// <summary>
        /// Runs as one long sequence with no surrounding transaction. An exception partway leaves
        /// earlier deletes and inserts in place, so the tables can end up empty or partly filled.
        /// </summary>
        public void DownloadGenneralCode()
        {
            int count = 0;
            t_signet_downloadlogTableAdapter log_adapter = new t_signet_downloadlogTableAdapter();
            // This first log row is written before the log table is cleared on the next line.
            AddDownloadLog(true, "正在清理老数据......");
            log_adapter.up_CarveCorpInternet_DownloadLogDelete();
            t_general_codeTableAdapter gc_adapter = new t_general_codeTableAdapter();
            t_carve_corp_costTableAdapter cost_adapter = new t_carve_corp_costTableAdapter();
            t_signet_typeTableAdapter type_adapter = new t_signet_typeTableAdapter();
            t_signet_specificationTableAdapter ss_adapter = new t_signet_specificationTableAdapter();

            // Specifications and general codes are cleared before seal types; in the refill below,
            // types are inserted before specifications.
            ss_adapter.up_CarveCorpInternet_SpecificationDelete();
            gc_adapter.up_CarveCorpInternet_GeneralCodeDelete();
            type_adapter.up_SignetInternet_SignetTypeDelete();

            // The custom format's "/" is the culture's date separator, so the timestamp text can
            // vary with the server's culture.
            AddDownloadLog(true, "开始从服务器下载新数据......[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "]");

            //取得所有的通用代码
            SignetBaseInfoDataSetTableAdapters.t_general_codeTableAdapter gc_web_adapter = new SignetBaseInfoDataSetTableAdapters.t_general_codeTableAdapter();
            // All general codes are read at once into a typed table before any insert starts.
            SignetBaseInfoDataSet.t_general_codeDataTable gc_web_dt = gc_web_adapter.up_SignetInternet_GeneralCodeSelectAll();

            AddDownloadLog(true, "开始下载通用数据......");
            // Each source row's status is copied as is, unlike AddGeneralCode, which always writes
            // "A".
            for (int i = 0; i < gc_web_dt.Count; i++)
            {
                gc_adapter.up_SignetInternet_GeneralCodeInsert(gc_web_dt[i].gc_code_group, gc_web_dt[i].gc_id, gc_web_dt[i].gc_name, gc_web_dt[i].gc_status);
                count = count + 1;
            }
            // count now holds the number of general code rows inserted; it is reset before each
            // later section.
            AddDownloadLog(true, "通用数据下载完毕，共下载" + count.ToString() + "条！");

            count = 0;

            //取得所有的印章类型

            AddDownloadLog(true, "开始下载印章类型数据......");
            SignetBaseInfoDataSetTableAdapters.t_signet_typeTableAdapter type_web_adapter = new SignetBaseInfoDataSetTableAdapters.t_signet_typeTableAdapter();
            // All seal types are read at once into a typed table.
            SignetBaseInfoDataSet.t_signet_typeDataTable type_web_dt = type_web_adapter.up_SignetInternet_SignetTypeSelectAll();

            for (int i = 0; i < type_web_dt.Count; i++)
            {
                // A null st_memo is replaced by an empty string; the other four columns are read
                // directly from the typed row.
                type_adapter.up_SignetInternet_SignetTypeInsert(type_web_dt[i].st_signet_type, type_web_dt[i].st_description,
                    type_web_dt[i].st_category, type_web_dt[i].st_status, type_web_dt[i].Isst_memoNull() ? "" : type_web_dt[i].st_memo);
                count = count + 1;
            }

            AddDownloadLog(true, "印章类型数据下载完毕，共下载" + count.ToString() + "条！");
            count = 0;

            //取得所有的印章规格
            AddDownloadLog(true, "开始下载印章规格数据......");
            SignetBaseInfoDataSetTableAdapters.t_signet_specificationTableAdapter ss_web_adapter = new SignetBaseInfoDataSetTableAdapters.t_signet_specificationTableAdapter();
            SignetBaseInfoDataSet.t_signet_specificationDataTable ss_web_dt = ss_web_adapter.up_SignetInternet_SignetSpecificationSelectAll();

            // Rows are copied one by one, so the count logged below equals the number of inserts
            // made.
            for (int i = 0; i < ss_web_dt.Count; i++)
            {
                // A null charge becomes 0, while height and width are read directly from the typed
                // row.
                ss_adapter.up_SignetInternet_SpecificationInsert(ss_web_dt[i].ss_signet_type, ss_web_dt[i].ss_specification,
                    ss_web_dt[i].ss_height, ss_web_dt[i].ss_width, ss_web_dt[i].Isss_chargeNull() ? 0 : ss_web_dt[i].ss_charge);
                count = count + 1;
            }

            AddDownloadLog(true, "印章规格数据下载完毕，共下载" + count.ToString() + "条！");
            count = 0;

            //删除单位库，迁移制章单位信息
            AddDownloadLog(true, "开始更新制章单位数据......");
            count = 0;
            // All carving unit records are removed through the helper first, then each unit is
            // written again in the loop below.
            CarveCorpHelper helper = new CarveCorpHelper();
            helper.DeleteAllCarveCorp();

            SignetBaseInfoDataSetTableAdapters.t_carve_corpTableAdapter carvecorp_web_adapter = new SignetBaseInfoDataSetTableAdapters.t_carve_corpTableAdapter();
            SignetBaseInfoDataSet.t_carve_corpDataTable carvecorp_web_dt = carvecorp_web_adapter.up_SignetInternet_CarveCorpSelectAll();

            // Rows is enumerated and each item is cast to the typed carve-corp row.
            foreach (SignetBaseInfoDataSet.t_carve_corpRow dr in carvecorp_web_dt.Rows)
            {

                // Only cac_corp_id is taken from each row; CarveCorpInfo and
                // helper.UpdateCorporation build and save the record from that id.
                CarveCorpInfo info = new CarveCorpInfo(dr.cac_corp_id);
                helper.UpdateCorporation(info);
                count++;

            }


            // Reports how many carving units were passed to UpdateCorporation.
            AddDownloadLog(true, "成功更新制章单位数据..." + count.ToString() + "条。");

            // Final log entry with a second timestamp, so the two timestamped entries bracket the
            // download.
            AddDownloadLog(true, "基本编码下载完成！[" + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "]");
        }



        #endregion
    }
}
