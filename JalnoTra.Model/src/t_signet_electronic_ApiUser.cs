/*
 * Defines the data shapes used around electronic signets: API accounts, signet assignments to
 * phones, authorization keys, certificate data, holder changes, signet copies, usage history, key
 * and cloud status, printing, sharing, counted-use windows, a signet summary and express cost by
 * province. Each class is only public auto-properties, with no constructors, methods or
 * validation, so each value is whatever a caller assigns and unset members keep their type's
 * default. Several classes repeat another's members. The assignment views extend
 * t_signet_electronic_assign without its SigPwd, and t_signet_electronic_print_view is
 * t_signet_electronic_print plus ApplyDept. Nothing in the classes links one to another; shared
 * members such as SignetId or keySN are plain strings.
 */
using System;


namespace JalnoTra.Model
{
    /// <summary>
    /// An API account record: account name and password strings with a salt, a signet list, company
    /// id, an IP list, a numeric status and who added the account and when.
    /// </summary>
    public class t_signet_electronic_ApiUser
    {
        /// <summary>
        /// SignatureId is a non-nullable long, so it reads 0 until something assigns it.
        /// </summary>
        public long SignatureId
        {
            get;
            set;
        }

        public string ApiType
        {
            get;
            set;
        }

        public string SignatureUser
        {
            get;
            set;
        }

        /// <summary>
        /// SignaturePwd is a plain string that the class stores exactly as assigned, in whatever
        /// form the caller gives it, next to pwdsalt.
        /// </summary>
        public string SignaturePwd
        {
            get;
            set;
        }

        /// <summary>
        /// SignetList is a single string, not a collection, and this class defines no separator or
        /// format for the entries inside it. IPList below is shaped the same way.
        /// </summary>
        public string SignetList
        {
            get;
            set;
        }

        public string pwdsalt
        {
            get;
            set;
        }

        public string co_corp_id
        {
            get;
            set;
        }

        public DateTime? AddTime
        {
            get;
            set;
        }

        public string AddUser
        {
            get;
            set;
        }

        /// <summary>
        /// Status is int?, so it is null until set, and this class gives no meaning to any of its
        /// numbers.
        /// </summary>
        public int? Status
        {
            get;
            set;
        }
        public string IPList { get; set;  }
    }

     /// <summary>
     /// Assigns a signet to a phone for a date range, with use counters, a memo, an obsolete flag,
     /// creation data and a signature password.
     /// </summary>
     public class t_signet_electronic_assign
    {
        public string AssignGuid
        {
            get;
            set;
        }

        public string AssignPhone
        {
            get;
            set;
        }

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

        /// <summary>
        /// StartDate is non-nullable and reads DateTime.MinValue when unset. EndDate is nullable
        /// and may be left null.
        /// </summary>
        public DateTime StartDate
        {
            get;
            set;
        }

        public DateTime? EndDate
        {
            get;
            set;
        }

        /// <summary>
        /// Times and LeftTimes are strings, so a count such as "10" has to be parsed before any
        /// arithmetic, unlike the int Times in t_signet_electronic_TimesSign.
        /// </summary>
        public string Times
        {
            get;
            set;
        }

        public string LeftTimes
        {
            get;
            set;
        }

        public string Memo
        {
            get;
            set;
        }

        /// <summary>
        /// IsObsoleted is a plain bool, so a newly created object reads as not obsoleted.
        /// </summary>
        public bool IsObsoleted
        {
            get;
            set;
        }

        public string CreatedBy
        {
            get;
            set;
        }

        public DateTime CreatedOn
        {
            get;
            set;
        }

        /// <summary>
        /// Of the three assignment shapes in this file, only this class has SigPwd.
        /// </summary>
        public string SigPwd
        {
            get;
            set;
        }
    }

     /// <summary>
     /// Holds the assignment fields together with se_content and se_corp_id. It has no SigPwd, so
     /// copying a t_signet_electronic_assign into this shape leaves the password behind.
     /// </summary>
     public class t_signet_electronic_assigns_view
     {
         public string  se_content { get; set; }
         public string AssignGuid
         {
             get;
             set;
         }

         public string AssignPhone
         {
             get;
             set;
         }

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

         public DateTime StartDate
         {
             get;
             set;
         }

         public DateTime? EndDate
         {
             get;
             set;
         }

         public string Times
         {
             get;
             set;
         }

         public string LeftTimes
         {
             get;
             set;
         }

         public string Memo
         {
             get;
             set;
         }

         public bool IsObsoleted
         {
             get;
             set;
         }

         public string CreatedBy
         {
             get;
             set;
         }

         public DateTime CreatedOn
         {
             get;
             set;
         }
         public string se_corp_id { get; set; }
     }


     /// <summary>
     /// Combines the assignment fields (still without SigPwd) with the fields of a user account,
     /// from UserID through RecordStatus, in one flat object.
     /// </summary>
     public class t_signet_electronic_assign_view
    {
        public string AssignGuid
        {
            get;
            set;
        }

        public string AssignPhone
        {
            get;
            set;
        }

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

        public DateTime StartDate
        {
            get;
            set;
        }

        public DateTime? EndDate
        {
            get;
            set;
        }

        public string Times
        {
            get;
            set;
        }

        public string LeftTimes
        {
            get;
            set;
        }

        public string Memo
        {
            get;
            set;
        }

        public bool IsObsoleted
        {
            get;
            set;
        }

        public string CreatedBy
        {
            get;
            set;
        }

        public DateTime CreatedOn
        {
            get;
            set;
        }

        /// <summary>
        /// UserID is a non-nullable int and defaults to 0. DeptID, SupplierID, CreateUserID and
        /// ModifyUserID are int? and can be null.
        /// </summary>
        public int UserID
        {
            get;
            set;
        }

        public string LoginName
        {
            get;
            set;
        }

        /// <summary>
        /// LoginPassword is a plain string that the class holds exactly as assigned.
        /// </summary>
        public string LoginPassword
        {
            get;
            set;
        }

        public int? DeptID
        {
            get;
            set;
        }

        public int? SupplierID
        {
            get;
            set;
        }

        public string EmployeeID
        {
            get;
            set;
        }

        public string RealName
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }

        public string Sex
        {
            get;
            set;
        }

        public string Phone
        {
            get;
            set;
        }

        public string Fax
        {
            get;
            set;
        }

        public string Email
        {
            get;
            set;
        }

        public string QQ
        {
            get;
            set;
        }
        public string NickName
        {
            get;
            set;
        }

        public string Address
        {
            get;
            set;
        }
        /// <summary>
        /// LastLoginTime, CreateDate and ModifyDate are all nullable, while the assignment's
        /// CreatedOn above is not.
        /// </summary>
        public DateTime? LastLoginTime
        {
            get;
            set;
        }

        public int? CreateUserID
        {
            get;
            set;
        }
        public DateTime? CreateDate
        {
            get;
            set;
        }

        public int? ModifyUserID
        {
            get;
            set;
        }

        public DateTime? ModifyDate
        {
            get;
            set;
        }

        public string RecordStatus
        {
            get;
            set;
        }

    }

    /// <summary>
    /// An authorization key record for a key serial, with a nullable numeric State and a required
    /// AddTime.
    /// </summary>
    public class t_signet_electronic_Aut
    {
        public long AuthorizationId
        {
            get;
            set;
        }

        public string KeySn
        {
            get;
            set;
        }

        public string AuthorizationKey
        {
            get;
            set;
        }

        public int? State
        {
            get;
            set;
        }

        /// <summary>
        /// AddTime is non-nullable, so a record that never had it set carries DateTime.MinValue.
        /// </summary>
        public DateTime AddTime
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds certificate data for a key serial: single and double certificate data, certificate
    /// serial numbers, session key algorithm and padding, an encrypted private key, error and
    /// message text, state flags, the add time and a P10 string.
    /// </summary>
    public class t_signet_electronic_CA
    {

         public long Id
        {
            get;
            set;
        }
 
        public string KeySN
        {
            get;
            set;
        }

        /// <summary>
        /// useKMC is a string, not a bool, so callers compare it against text values.
        /// </summary>
        public string useKMC
        {
            get;
            set;
        }

        public string msg
        {
            get;
            set;
        }

        public string sessionKeyAlg
        {
            get;
            set;
        }

        public string err
        {
            get;
            set;
        }

        /// <summary>
        /// doubleP7b, p7b and P10 are plain strings, and this class sets no encoding for them.
        /// </summary>
        public string doubleP7b
        {
            get;
            set;
        }

        public string p7b
        {
            get;
            set;
        }

        public string sessionKeyPad
        {
            get;
            set;
        }

        public string certSN
        {
            get;
            set;
        }

        public string doubleEncrytedPrivateKey
        {
            get;
            set;
        }

        public string doubleCertSN
        {
            get;
            set;
        }

        public int? State
        {
            get;
            set;
        }

        /// <summary>
        /// IsAddKey is an int?, not a bool, so it can hold any number or null.
        /// </summary>
        public int? IsAddKey
        {
            get;
            set;
        }

        public DateTime AddTime
        {
            get;
            set;
        }

        public string P10
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Pairs a primary holder's phone, name and id with a new phone, name and user id, along with
    /// the reason, the change time and a bool? State that can be true, false or null.
    /// </summary>
    public class t_signet_electronic_Change
    {
        public long ChangeId
        {
            get;
            set;
        }

        public string primaryPhone
        {
            get;
            set;
        }

        public string primaryName
        {
            get;
            set;
        }

        public string primaryId
        {
            get;
            set;
        }

        public string NewPhone
        {
            get;
            set;
        }

        public string NewName
        {
            get;
            set;
        }

        public string NewUserId
        {
            get;
            set;
        }

        public string ChangeReason
        {
            get;
            set;
        }

        /// <summary>
        /// ChangeTime is non-nullable and reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime ChangeTime
        {
            get;
            set;
        }

        public bool? State
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds a copy of electronic signet data: signet and stamp ids, cost, key and sign serials,
    /// creation and update times, creator, applicant, phone, validity, status and obsolete flag.
    /// </summary>
    public class t_signet_electronic_copy
    {
       public long ID
        {
            get;
            set;
        }
 
        public string SignetID
        {
            get;
            set;
        }

        public string StampID
        {
            get;
            set;
        }

        /// <summary>
        /// SignetCost is a decimal, which is base-10, so amounts such as 0.10 are held exactly.
        /// Being nullable, it can also be left empty.
        /// </summary>
        public decimal? SignetCost
        {
            get;
            set;
        }

        public string keySN
        {
            get;
            set;
        }

        public string signSN
        {
            get;
            set;
        }

        public DateTime? CreatedOn
        {
            get;
            set;
        }

        public string CreateBy
        {
            get;
            set;
        }

        public string Applyer
        {
            get;
            set;
        }

        public string ApplyerID
        {
            get;
            set;
        }

        public string Phone
        {
            get;
            set;
        }

        public decimal? ValidDuration
        {
            get;
            set;
        }

        public DateTime? UpdatedOn
        {
            get;
            set;
        }

        public string signStatus
        {
            get;
            set;
        }

        public bool? IsObsolete
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A usage history entry: requester id, file source, app and system ids, department, stamp, the
    /// sealing user's id, phone, name and number, a refusal reason, content, coordinates and
    /// creation date.
    /// </summary>
    public class t_signet_electronic_History
    {
        public long ID
        {
            get;
            set;
        }
 
        public string requesterPid
        {
            get;
            set;
        }

        public string sealFileFrom
        {
            get;
            set;
        }

        public string appSysId
        {
            get;
            set;
        }

        public string appId
        {
            get;
            set;
        }

        public string srDepartment
        {
            get;
            set;
        }

        public string stampId
        {
            get;
            set;
        }

        public string stampName
        {
            get;
            set;
        }

        public string userSealID
        {
            get;
            set;
        }

        public string userSealMobNo
        {
            get;
            set;
        }

        public string userSealName
        {
            get;
            set;
        }

        public string userSealNo
        {
            get;
            set;
        }

        public string refuseReason
        {
            get;
            set;
        }

        public string content
        {
            get;
            set;
        }

        /// <summary>
        /// Longitude and Latitude are strings, so numeric use needs parsing, and the class enforces
        /// no range on them.
        /// </summary>
        public string Longitude
        {
            get;
            set;
        }

        public string Latitude
        {
            get;
            set;
        }

        /// <summary>
        /// CreatedDate is non-nullable, so an unset entry carries DateTime.MinValue.
        /// </summary>
        public DateTime CreatedDate
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds a key status string and a cloud status string for one signet id and key serial.
    /// </summary>
    public class t_signet_electronic_KeyYunInfo
    {
        public long ID
        {
            get;
            set;
        }

        public string SignetID
        {
            get;
            set;
        }

        public string keySN
        {
            get;
            set;
        }

        public string KeyStatus
        {
            get;
            set;
        }

        public string YunStatus
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds a company's id, name, link and tax number next to a key serial, stamp id and stamp
    /// data, sign serial and nullable obsolete flag.
    /// </summary>
    public class t_signet_electronic_Key_view
    {
        public string co_corp_id { get; set; }

        public string co_corp_name { get; set; }

        public string keySN { get; set; }

        public string StampID { get; set; }

        public bool? IsObsolete { get; set; }

        public string StampData { get; set; }

        public string signSN { get; set; }

        public string co_link_way { get; set; }

        public string co_tax_no { get; set; }
    }
    /// <summary>
    /// A print record: signet, document name, print time, type, source IP, state, success time,
    /// user id, signet content, admin phone and the assigned person's phone and name.
    /// </summary>
    public class t_signet_electronic_print
    {
       /// <summary>
       /// ID is a string here, while most other record classes in this file use a long ID.
       /// </summary>
       public string ID
        {
            get;
            set;
        }
 
        public string SignetId
        {
            get;
            set;
        }

        public string DocName
        {
            get;
            set;
        }

        public DateTime? PrintDate
        {
            get;
            set;
        }

        /// <summary>
        /// PrintType and State are int?, so each is null until set, and no meanings for their
        /// numbers are defined here.
        /// </summary>
        public int? PrintType
        {
            get;
            set;
        }

        public string PrintIP
        {
            get;
            set;
        }

        public int? State
        {
            get;
            set;
        }

        public DateTime? SuccessDate
        {
            get;
            set;
        }

        public int? UserID
        {
            get;
            set;
        }

        public string SignetContent
        {
            get;
            set;
        }

        public string Adminphone
        {
            get;
            set;
        }

        public string AssignPhone
        {
            get;
            set;
        }

        public string AssignName
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Has the same members as t_signet_electronic_print, with ApplyDept added at the end.
    /// </summary>
    public class t_signet_electronic_print_view
    {
        public string ID
        {
            get;
            set;
        }

        public string SignetId
        {
            get;
            set;
        }

        public string DocName
        {
            get;
            set;
        }

        public DateTime? PrintDate
        {
            get;
            set;
        }

        public int? PrintType
        {
            get;
            set;
        }

        public string PrintIP
        {
            get;
            set;
        }

        public int? State
        {
            get;
            set;
        }

        public DateTime? SuccessDate
        {
            get;
            set;
        }

        public int? UserID
        {
            get;
            set;
        }

        public string SignetContent
        {
            get;
            set;
        }

        public string Adminphone
        {
            get;
            set;
        }

        public string AssignPhone
        {
            get;
            set;
        }

        public string AssignName
        {
            get;
            set;
        }
        public string ApplyDept { get; set; }
     
    }

    /// <summary>
    /// A share record holding a user id, a keys string, a file URL and the time it was added.
    /// </summary>
    public class t_signet_electronic_Share
    {
      public long ShareId
        {
            get;
            set;
        }
 
      /// <summary>
      /// UserId is a non-nullable int and defaults to 0.
      /// </summary>
      public int UserId
      {
          get;
          set;
      }

        public string Keys
        {
            get;
            set;
        }

        public string FileUrl
        {
            get;
            set;
        }

        public DateTime AddTime
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A counted-use window tied to an electronic signet by a numeric id, with update times, a
    /// start and end time and two counters. Every member is non-nullable.
    /// </summary>
    public class t_signet_electronic_TimesSign
    {
        public long ID
        {
            get;
            set;
        }

        /// <summary>
        /// signet_electronic_ID is a long, the same type as the ID members of
        /// t_signet_electronic_copy and t_signet_electronic_view.
        /// </summary>
        public long signet_electronic_ID
        {
            get;
            set;
        }

        public DateTime AddTime
        {
            get;
            set;
        }

        public DateTime UpdateTime
        {
            get;
            set;
        }

        /// <summary>
        /// Times and AllTimes are ints that default to 0, so they can be compared or subtracted
        /// directly without the parsing that the string counters in the assignment classes need.
        /// </summary>
        public int Times
        {
            get;
            set;
        }

        public DateTime StartTime
        {
            get;
            set;
        }

        /// <summary>
        /// EndTime is non-nullable, unlike EndDate in the assignment classes, so an unset end reads
        /// as DateTime.MinValue.
        /// </summary>
        public DateTime EndTime
        {
            get;
            set;
        }

        public int AllTimes
        {
            get;
            set;
        }
}

    /// <summary>
    /// A summary of an electronic signet: signet and stamp ids, certificate strings, creation date,
    /// validity, applicant, phone, department, status, a numeric ID and an end date.
    /// </summary>
    public class t_signet_electronic_view
    {
         public string SignetID
        {
            get;
            set;
        }
 
        public string StampID
        {
            get;
            set;
        }

        public string Cert
        {
            get;
            set;
        }

        public string CACert
        {
            get;
            set;
        }

        public DateTime? CreatedOn
        {
            get;
            set;
        }

        public decimal? ValidDuration
        {
            get;
            set;
        }

        public string Applyer
        {
            get;
            set;
        }

        public string ApplyerID
        {
            get;
            set;
        }

        public string Phone
        {
            get;
            set;
        }

        public string ApplyDept
        {
            get;
            set;
        }

        public string signStatus
        {
            get;
            set;
        }
        /// <summary>
        /// The long ID exists alongside the string SignetID, so the object carries both kinds of
        /// identifier.
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// endDate is nullable and written in lower case. It is a separate member from the EndDate
        /// used by the assignment classes.
        /// </summary>
        public DateTime? endDate { get; set; }
    }

    /// <summary>
    /// Maps a province name to a delivery cost, with an int ID.
    /// </summary>
    public class t_signet_express_cost
    {
       public int ID
        {
            get;
            set;
        }
 
        public string Province
        {
            get;
            set;
        }

        /// <summary>
        /// Cost is a non-nullable decimal, so an unset cost reads as 0 rather than as missing.
        /// </summary>
        public decimal Cost
        {
            get;
            set;
        }


    }
}
