/*
 * Request record holding two people's id numbers, phones and names, signet text, a Base64 image
 * string and two password strings, with a nullable add time.
 */
using System;

namespace JalnoTra.Model
{
    public class t_Api_Signet
    {
        public long Id { get; set; }

        public string Api_OrderNo { get; set; }

        public string BossDNumber { get; set; }

        public string BossPhone { get; set; }

        public string BossName { get; set; }

        public string personIDNumber { get; set; }

        public string personPhone { get; set; }

        public string personName { get; set; }

        public string password { get; set; }

        public string Signetcontent { get; set; }

        /// <summary>
        /// Base64 text rather than bytes, so the image must be decoded before use.
        /// </summary>
        public string base64SigiImg { get; set; }

        public DateTime? AddTime { get; set; }

        /// <summary>
        /// 服务密码
        /// </summary>
        public string ServicePassWord { get; set; }

    }
}
