/*
 * Reads and writes carve corporation records in t_carve_corp, mixing generated table adapters that
 * call stored procedures with MySQLHelper commands on a shared connection string.
 * UpdateCorporation acts as an upsert: it asks IsExists whether the ID is present, then calls the
 * update or the insert procedure with the same CarveCorpInfo fields. The other methods delete one
 * or all records, count with caller-supplied SQL, or return DataTables of corporations and their
 * devices. No instance state is kept, so every call creates its own adapter or command.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using System.Transactions;
using SignetInternet_DataLayer.BaseInfoDataSetTableAdapters;
using SignetInternet_DataLayer;
using SignetInternet_DataLayer.SignetDataSetTableAdapters;

namespace VallaLix
{
    public class CarveCorpHelper
    {
        #region define
        /// <summary>
        /// This is copied from MySQLHelper once, when the class is first used; later changes to
        /// MySQLHelper.SqlConnString are not seen here.
        /// </summary>
        static string SqlConnString = MySQLHelper.SqlConnString;
        #endregion
        #region public
        /// <summary>
        /// update
        /// </summary>
        /// <param name="corpInfo"></param>
        public void UpdateCorporation(CarveCorpInfo corpInfo)
        {
            // Existence is checked first so the corp ID decides the path; the update takes CorpID
            // last, as its key, and the insert takes it first.
            t_carve_corpTableAdapter ta = new t_carve_corpTableAdapter();
            StringBuilder sb = new StringBuilder();
            if (IsExists(corpInfo.CorpID))
            {
                ta.up_SignetInternet_SignetCarvecortUpdateByID(corpInfo.CorpName, corpInfo.FullName,
                    corpInfo.OtherName, corpInfo.EnglishName, corpInfo.AliasName, corpInfo.SortID, corpInfo.AreaID,
                    corpInfo.BossName, corpInfo.BossIDCard, corpInfo.Address, corpInfo.PostCode, corpInfo.Linker,
                    corpInfo.LinkWay, corpInfo.EmailAddress, corpInfo.EmailPrefix, corpInfo.EmailCount, corpInfo.Status,
                    corpInfo.Memo, corpInfo.CorpID);
            }
            else
            {
                // The insert passes the same eighteen other fields in the same order; Langitude
                // and Latitude are sent by neither call.
                ta.up_SignetInternet_SignetCarvecorpInsert(corpInfo.CorpID, corpInfo.CorpName, corpInfo.FullName,
                    corpInfo.OtherName, corpInfo.EnglishName, corpInfo.AliasName, corpInfo.SortID, corpInfo.AreaID,
                    corpInfo.BossName, corpInfo.BossIDCard, corpInfo.Address, corpInfo.PostCode, corpInfo.Linker,
                    corpInfo.LinkWay, corpInfo.EmailAddress, corpInfo.EmailPrefix, corpInfo.EmailCount, corpInfo.Status,
                    corpInfo.Memo);
            }
        }

        /// <summary>
        /// Returns true when at least one row has this cac_corp_id. The parameter is declared as
        /// VarChar of size 12, so longer IDs are cut to 12 characters before matching.
        /// </summary>
        public bool IsExists(string corpId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * from t_carve_corp where cac_corp_id =@corpId");
            SqlParameter[] parameters ={
												  new SqlParameter("@corpId", SqlDbType.VarChar, 12)
											  };
            parameters[0].Value = corpId;
            // Tables[0] assumes the command returned a result set; the null check then guards only
            // the table reference.
            DataTable table = MySQLHelper.ExecuteDataset(SqlConnString, MySQLHelper.CreateCommand(sb.ToString(), parameters)).Tables[0];
            if (table != null && table.Rows.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Runs strSql as given, with no parameters, and returns the first column of the first row
        /// as an int. A null result, as with no rows, gives 0; a count of 15 gives 15.
        /// </summary>
        public int GetCount(string strSql)
        {
            object obj = MySQLHelper.ExecuteScalar(SqlConnString, MySQLHelper.CreateCommand(strSql));
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Delete  
        /// </summary>
        /// <param name="corpId"></param>
        public void DeleteCarveCorp(string corpId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from  t_carve_corp where cac_corp_id=@corpId");
            SqlParameter[] parameters ={
                                                  new SqlParameter("@corpId", SqlDbType.VarChar)
                                              };
            // A null ID is sent as an empty string so the parameter always carries a value, and
            // then only rows whose ID is empty are deleted.
            parameters[0].Value = (object)corpId ?? string.Empty;
            MySQLHelper.ExecuteNonQuery(SqlConnString, MySQLHelper.CreateCommand(sb.ToString(), parameters));
        }
        /// <summary>
        /// DeleteAll  
        /// </summary>
        public void DeleteAllCarveCorp()
        {
            StringBuilder sb = new StringBuilder();
            // There is no WHERE clause, so every row of t_carve_corp is removed.
            sb.Append("delete from  t_carve_corp");
            MySQLHelper.ExecuteNonQuery(SqlConnString, MySQLHelper.CreateCommand(sb.ToString()));
        }

        /// <summary>
        /// Get all devices not in device_corps_adjust , and owned by the specified carve corp.
        /// </summary>
        /// <param name="corpId">carve corp id</param>
        /// <returns></returns>
        public DataTable GetAllDevices(string corpId)
        {
            // Returns whatever rows the stored procedure selects for this carve corp ID.
            t_carve_deviceTableAdapter ta = new t_carve_deviceTableAdapter();
            return ta.up_SignetInternet_DeviceSelectByCarveCorpID(corpId);
        }
        public DataTable GetCarvecorps()
        {
            // Each query creates a fresh table adapter, and the returned DataTable belongs to the
            // caller.
            t_carve_corpTableAdapter ta = new t_carve_corpTableAdapter();
            return ta.up_SignetInternet_SignetCarvecorpSelectAll();
        }
        public DataTable GetCarveCorpList(string cacId, string cacName)
        {
            t_carve_corpTableAdapter ta = new t_carve_corpTableAdapter();
            // Both filter values go to the stored procedure unchanged; how empty or null values
            // are treated is decided there.
            return ta.up_SignetInternet_SignetCarvecorpSelectByConditions(cacId, cacName);
        }
        #endregion
    }
}
