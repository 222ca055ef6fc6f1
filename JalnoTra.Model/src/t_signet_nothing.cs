/*
 * A plain record of a signet with id, name, company, type, a non-nullable add time and an int
 * AddUser that defaults to 0 (AddUser is a string in t_signet_electronic_ApiUser).
 */
using System;


namespace JalnoTra.Model
{
    public class t_Signet_nothing
    {
        public string SignetId
        {
            get;
            set;
        }
        public string SignetName
        {
            get;
            set;
        }
        public string CorpId
        {
            get;
            set;
        }
        public string SignetType
        {
            get;
            set;
        }
        public DateTime AddTime
        {
            get;
            set;
        }
        public int AddUser
        {
            get;
            set;
        }
    }
}
