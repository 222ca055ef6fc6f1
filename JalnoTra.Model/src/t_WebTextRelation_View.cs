using System;

namespace JalnoTra.Model
{
  /// <summary>
  /// A message-to-shop link row joined with the shop name.
  /// </summary>
  public  class t_WebTextRelation_View
    {
      public long ID { get; set; }

      public long MessageID { get; set; }


      public string CarveCorpID { get; set; }

      /// <summary>
      /// (IsRead) 是否已读 : null
      /// </summary>
      public  bool IsRead { get; set; }

      /// <summary>
      /// (ReadDate) 阅读时间 : null
      /// </summary>
      public  Nullable<System.DateTime> ReadDate { get; set; }
  
      /// <summary>
      /// A string next to the IsRead bool. Nothing here keeps the two in step.
      /// </summary>
      public string Read { get; set; }


      /// <summary>
      /// (cac_corp_id) 名称 : null
      /// </summary>
      public  string cac_corp_id { get; set; }

      /// <summary>
      /// (cac_corp_name) 单位名称 : not null
      /// </summary>
      public  string cac_corp_name { get; set; }


      
    }
}
