/*
 * Holds the details of an electronic signet as plain settable properties with no logic: key and
 * sign serials, creation date, validity, obsolete flag, creator, real name, status text,
 * certificate type, stamp, carving company and department.
 */
using System;

namespace JalnoTra.Model
{
    public class t_signet_ElectronicView
    {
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

        /// <summary>
        /// ValidDuration is a nullable decimal, so a missing value stays null rather than 0, and
        /// the class records no unit for it.
        /// </summary>
        public decimal? ValidDuration
        {
            get;
            set;
        }

        /// <summary>
        /// IsObsolete is bool? and has three states: true, false or null.
        /// </summary>
        public bool? IsObsolete
        {
            get;
            set;
        }

        public string CreateBy
        {
            get;
            set;
        }

        public string RealName
        {
            get;
            set;
        }

        public string StatusDesc
        {
            get;
            set;
        }
        public string signStatus { get; set; }
        public string CerType { get; set; }
        public string StampID { get; set; }
        public string CarveCorp { get; set; }
        public string ApplyDept { get; set; }

    }
}
