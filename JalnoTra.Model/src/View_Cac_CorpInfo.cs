/*
 * Holds one corporation record as string columns plus two nullable dates, with no logic or
 * validation. Beyond the co_ columns it adds RegionName and CacCorpId. CacCorpId is stored apart
 * from co_corp_id, so the two can differ and neither is filled from the other.
 */
using System;

namespace JalnoTra.Model
{
    public class View_Cac_CorpInfo
    {

        /// <summary>
        /// co_corp_id is independent of CacCorpId; assigning one does not set the other.
        /// </summary>
        public string co_corp_id { get; set; }


        public string co_corp_name { get; set; }

        public string co_sort_id { get; set; }


        public string co_alias_name { get; set; }


        public string co_full_name { get; set; }


        public string co_corp_class { get; set; }

        public string co_type { get; set; }

        public string co_area_id { get; set; }


        public string co_boss { get; set; }


        public string co_boss_idcard { get; set; }


        public string co_address { get; set; }


        public string co_post_code { get; set; }


        public string co_linker { get; set; }


        public string co_link_way { get; set; }


        public string co_tax_no { get; set; }


        public string co_account_no { get; set; }


        public string co_other_no { get; set; }


        /// <summary>
        /// co_password is an ordinary string property, stored and returned exactly as assigned.
        /// </summary>
        public string co_password { get; set; }


        public string co_creator { get; set; }


        /// <summary>
        /// co_create_date and co_cancel_date are nullable, so a record that was never cancelled can
        /// keep co_cancel_date null.
        /// </summary>
        public Nullable<System.DateTime> co_create_date { get; set; }


        public string co_who_cancel { get; set; }


        public Nullable<System.DateTime> co_cancel_date { get; set; }


        public string co_cancel_type { get; set; }


        public string co_cancel_reason { get; set; }


        /// <summary>
        /// Status is free text here, so any string is accepted.
        /// </summary>
        public string co_status { get; set; }


        public string co_memo { get; set; }


        public string co_biz_id { get; set; }

        /// <summary>
        /// 地区名称
        /// </summary>

        public string RegionName { get; set; }
        /// <summary>
        /// 单位ID
        /// </summary>
        public string CacCorpId { get; set; }
    }
}
