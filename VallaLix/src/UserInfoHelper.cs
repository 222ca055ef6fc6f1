/*
 * Manages web users and login state in an ASP.NET application. List queries run stored procedures
 * through MySQLHelper, while inserts, updates and deletes go through typed table adapters. A login
 * is checked against the stored user record first, then against an administrator account read from
 * app settings. A successful login records the id in session under LoginUserId. IsLoginedIn stores
 * the requested mode under ValidateAdministrator, which IsValidUser reads on the next login
 * attempt. IsLoginedIn and IsValidCorporation guard pages from session state by redirecting.
 */
using System;
using System.Data;
using SignetInternet_DataLayer.SignetDataSetTableAdapters;
using System.Web;
using System.Data.SqlClient;
using SignetInternet_DataLayer.BaseInfoDataSetTableAdapters;
using System.Web.Configuration;

namespace VallaLix
{
    public class UserInfoHelper
    {
        /// <summary>
        /// Static, so it is read from MySQLHelper once, when the class is first used, and shared by
        /// every instance.
        /// </summary>
        private static string SqlConnString = MySQLHelper.SqlConnString;

        public DataTable GetUserInfoList()
        {
            // Tables[0] requires the procedure to return at least one result set.
            DataTable dataTable = MySQLHelper.ExecuteDataset(SqlConnString,
                MySQLHelper.CreateCommand(CommandType.StoredProcedure, "up_SignetInternet_UserSelectAll", (SqlParameter[])null))
                .Tables[0];
            return dataTable;
        }

        public DataTable GetRegDeptList()
        {
            DataTable dataTable =
                MySQLHelper.ExecuteDataset(SqlConnString,
                    MySQLHelper.CreateCommand(CommandType.StoredProcedure,
                        "up_SignetInternet_RegDeptSelectAll", (SqlParameter[])null))
                    .Tables[0];
            return dataTable;
        }

        public void UpdateUserInfo(UserInfo userInfo)
        {
            t_web_userTableAdapter userAdapter = new t_web_userTableAdapter();
            // Loads any existing record by id; an empty UserID on it means none was found, so the
            // user is inserted, otherwise every field is updated by id.
            UserInfo UserInfo = new UserInfo(userInfo.UserID);
            if (string.IsNullOrEmpty(UserInfo.UserID))
            {
                //Insert
                userAdapter.up_SignetInternet_UserInsert(userInfo.UserID, userInfo.UserPassword, userInfo.UserName,
                    userInfo.UserCorp, userInfo.UserAddress, userInfo.UserPhone, userInfo.UserPostCode);
            }
            else
            {
                //Update
                userAdapter.up_SignetInternet_UserUpdateByID(userInfo.UserPassword, userInfo.UserName, userInfo.UserCorp,
                    userInfo.UserAddress, userInfo.UserPhone, userInfo.UserPostCode, userInfo.UserID);
            }
        }

        public void DeleteUserInfo(string userId)
        {
            t_web_userTableAdapter userAdapter = new t_web_userTableAdapter();
            userAdapter.up_SignetInternet_UserDeleteByID(userId);
        }

        public void DeleteRelationShip(string userId)
        {
        }

        public void InsertRelationShip(UserInfo userInfo)
        {
            t_user_carvecorp_refTableAdapter userCorpAdapter = new t_user_carvecorp_refTableAdapter();
            DeleteRelationShip(userInfo.UserID);
            // One insert per id in Renvatias, each passing false as the last argument; a repeated
            // id leads to a repeated insert call.
            foreach (string CarveCorpId in userInfo.Renvatias)
            {
                userCorpAdapter.up_CarveCorpInternet_UserCarveCorpRefInsert(userInfo.UserID, CarveCorpId, false);
            }
        }

        public bool IsValidUser(UserInfo userInfo, out bool validateAdministrator)
        {
            UserInfo _userInfo = new UserInfo(userInfo.UserID);

            // True only when an earlier IsLoginedIn call stored true; the value is parsed back
            // from its string form.
            bool loginAsAdministrator = HttpContext.Current.Session["ValidateAdministrator"] != null &&
                                        bool.Parse(HttpContext.Current.Session["ValidateAdministrator"].ToString());
            // Ids and passwords are compared after trimming, so trailing spaces in either the
            // stored or the typed value still match.
            if (!string.IsNullOrEmpty(_userInfo.UserID) && _userInfo.UserID.Trim() == userInfo.UserID.Trim() &&
                _userInfo.UserPassword.Trim() == userInfo.UserPassword.Trim())
            {
                validateAdministrator = false;
                // Correct ordinary credentials are refused while administrator login is requested,
                // and LoginUserId is not set.
                if (loginAsAdministrator)
                {
                    return false;
                }
                else
                {
                    HttpContext.Current.Session.Add("LoginUserId", userInfo.UserID);
                    return true;
                }
            }

            else
            {
                // Fallback administrator check: both settings are compared exactly, without
                // trimming.
                String sSystemManager = WebConfigurationManager.AppSettings["SystemManager"].ToString();
                String sSystemPassword = WebConfigurationManager.AppSettings["SystemPassword"].ToString();
                if (userInfo.UserID == sSystemManager && userInfo.UserPassword == sSystemPassword)
                {
                    HttpContext.Current.Session.Add("LoginUserId", userInfo.UserID);
                    validateAdministrator = true;
                    return true;
                }
                else
                {
                    validateAdministrator = false;
                    return false;
                }
            }
        }

        public static bool IsLoginedIn(bool validateAdminstrator)
        {
            // Stored before any check, so the requested mode stays in session even when this
            // method redirects.
            HttpContext.Current.Session.Add("ValidateAdministrator", validateAdminstrator);
            if (HttpContext.Current != null && HttpContext.Current.Session != null &&
                HttpContext.Current.Session["LoginUserId"] != null)
            {
                // Administrator pages also need the session id to equal SystemManager; any other
                // logged-in user is sent to SystemInfo.aspx.
                if (validateAdminstrator)//Validate as administrator
                {
                    if (HttpContext.Current.Session["LoginUserId"].ToString() ==
                        WebConfigurationManager.AppSettings["SystemManager"].ToString())
                        return true;
                    else
                    {
                        HttpContext.Current.Response.Redirect("~/SystemInfo.aspx");
                        return false;
                    }
                }
                else
                {
                    return true;
                }


            }
            else
            {
                // The raw URL of the current request goes in OriginalUrl so that login can send
                // the user back here.
                HttpContext.Current.Response.Redirect("~/Login.aspx?OriginalUrl=" + HttpContext.Current.Request.RawUrl);
                return false;
            }
        }

        /// <summary>
        /// Redirects to login when no CorporationId is in session, or when the stored password for
        /// corpID differs from pass; otherwise nothing happens.
        /// </summary>
        public static void IsValidCorporation(String corpID, String pass)
        {
            if (HttpContext.Current.Session["CorporationId"] == null)
                HttpContext.Current.Response.Redirect("~/Login.aspx?OriginalUrl=" + HttpContext.Current.Request.RawUrl);                
            else
            {
                CorporationInfo oCorpInfo = new CorporationInfo(corpID);
                if (oCorpInfo.PassWord != pass)
                    HttpContext.Current.Response.Redirect("~/Login.aspx?OriginalUrl=" + HttpContext.Current.Request.RawUrl);
            }

        }
    }
}
