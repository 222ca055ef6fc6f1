/*
 * Holds count totals for one corporation as nullable ints beside string identity fields, with no
 * logic. cac_corp_id and CacCorpId are two separate properties. Each Count property except
 * YearType has a matching All_Count property, so readers must pick the one they mean.
 */
using System;

namespace JalnoTra.Model
{
	
  public class View_CacCorpCost
    {
      public  string cac_corp_id { get; set; }

      public  Nullable<int> YUN_Count { get; set; }

      /// <summary>
      /// The lowercase k in kEY_Count and kEYAll_Count is part of the name; C# names are
      /// case-sensitive, so KEY_Count would be a different member.
      /// </summary>
      public  Nullable<int> kEY_Count { get; set; }

      public  Nullable<int> YUNAll_Count { get; set; }

      public  Nullable<int> kEYAll_Count { get; set; }

      public  string cac_corp_name { get; set; }

      public  string CacCorpId { get; set; }


      public  Nullable<int> Times_Count { get; set; }


      public  Nullable<int> TimesAll_Count { get; set; }


      public  Nullable<int> Suit_Count { get; set; }


      public  Nullable<int> SuitAll_Count { get; set; }


      public  string YearType { get; set; }


    }
}
