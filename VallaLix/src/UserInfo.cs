/*
 * Holds one user's profile fields and can load them from the user table through a data-layer table
 * adapter. The id constructor first sets IsAdmin by comparing the id with the SystemManager app
 * setting. It then copies the columns of each row that the stored procedure returns into the
 * backing fields. Neither constructor fills the region list or the region name dictionary, so both
 * stay empty until a caller assigns or adds to them.
 */
using System;
using System.Collections.Generic;
using System.Web.Configuration;

namespace VallaLix
{
    /// <summary>
    /// 사용자 정보에 대한 메소드 모음
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// Backing fields start as empty strings, so a getter returns an empty string rather than
        /// null until a value is assigned or loaded.
        /// </summary>
        private string m_strUserId = string.Empty;
        ///<summary>
        /// 사용자 아이디
        ///</summary>   
        public string UserID
        {
            get { return m_strUserId; }
            set { m_strUserId = value; }

        }

        private string m_strUserName = string.Empty;
        ///<summary>
        /// 사용자 이름
        ///</summary> 
        public string UserName
        {
            get { return m_strUserName; }
            set { m_strUserName = value; }

        }

        private string m_strUserPass = string.Empty;
        ///<summary>
        /// 사용자 비밀번호
        ///</summary> 
        public string UserPassword
        {
            get { return m_strUserPass; }
            set { m_strUserPass = value; }

        }

        private string m_strUserCorp = string.Empty;
        ///<summary>
        /// 사용자 회사 명
        ///</summary> 
        public string UserCorp
        {

            get { return m_strUserCorp; }
            set { m_strUserCorp = value; }

        }

        private string m_strUserAddress = string.Empty;
        ///<summary>
        /// 사용자 회사 주소
        ///</summary> 
        public string UserAddress
        {
            get { return m_strUserAddress; }
            set { m_strUserAddress = value; }
        }

        private string m_strUserPhone = string.Empty;
        ///<summary>
        /// 사용자 연락처
        ///</summary> 
        public string UserPhone
        {
            get { return m_strUserPhone; }
            set { m_strUserPhone = value; }
        }

        private string m_strUserPostCode = string.Empty;
        ///<summary>
        /// 사용자 우편번호
        ///</summary> 
        public string UserPostCode
        {
            get { return m_strUserPostCode; }
            set { m_strUserPostCode = value; }
        }

        ///<summary>
        /// 시스템 관리자 여부
        ///</summary> 
        public bool IsAdmin { get; set; }


        /// <summary>
        /// The getter returns the same list instance, so callers that add items change this
        /// object's state, while the setter swaps in a different instance.
        /// </summary>
        private List<string> m_strUserRegions = new List<string>();
        ///<summary>
        /// 작성 대상 권역 리스트
        ///</summary> 
        public List<string> Renvatias
        {
            get
            {
                return m_strUserRegions;
            }
            set
            {
                m_strUserRegions = value;
            }
        }

        /// <summary>
        /// Like the region list, this dictionary is shared by reference with whoever reads the
        /// property.
        /// </summary>
        private Dictionary<string, string> m_regionLIst = new Dictionary<string, string>();
        ///<summary>
        /// 작성 대상 권역 리스트
        ///</summary> 
        public Dictionary<string, string> RenvaTiaNames
        {
            get
            {
                return m_regionLIst;
            }
            set
            {
                m_regionLIst = value;
            }
        }

        ///<summary>
        /// 기본 생성자
        ///</summary>   
        public UserInfo() { }

        ///<summary>
        /// 지정된 사용자 아이디의 사용자 정보를 조회한다.
        ///</summary> 
        ///<param name="userId">조회 대상 사용자 아이디</param>
        public UserInfo(string userId) 
        {

            try
            {
                // A missing SystemManager key makes ToString throw, and the catch below passes
                // that error on, so construction fails.
                string systemMng = WebConfigurationManager.AppSettings["SystemManager"].ToString();
                // The comparison is exact and case-sensitive: with SystemManager "admin", the id
                // "Admin" gives false. IsAdmin is set even when no user row exists.
                if (userId == systemMng) IsAdmin = true;
                else IsAdmin = false;


                SignetInternet_DataLayer.SignetDataSetTableAdapters.t_web_userTableAdapter userAdap = new SignetInternet_DataLayer.SignetDataSetTableAdapters.t_web_userTableAdapter();
                System.Data.DataTable dt = userAdap.up_SignetInternet_UserSelectByID(userId);
                // With zero rows every field, including UserID, stays empty. With several rows the
                // last row's values win.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    m_strUserId = userId;
                    // Name and password have no null check. A DBNull value turns into an empty
                    // string here.
                    m_strUserName = dr["wu_user_name"].ToString();
                    m_strUserPass = dr["wu_password"].ToString();
                    // Only the company name is trimmed. Phone, post code and address are stored as
                    // read.
                    m_strUserCorp = dr.IsNull("wu_corp") ? string.Empty : dr["wu_corp"].ToString().Trim();
                    m_strUserPhone = dr.IsNull("wu_phone") ? string.Empty : dr["wu_phone"].ToString();
                    m_strUserPostCode = dr.IsNull("wu_post_code") ? string.Empty : dr["wu_post_code"].ToString();
                    m_strUserAddress = dr.IsNull("wu_adrress") ? string.Empty : dr["wu_adrress"].ToString();

                }

            }
            catch (Exception ex)
            {
                // Any failure goes back to the caller, and no UserInfo is returned.
                throw ex;
            }
        }
    }
}
