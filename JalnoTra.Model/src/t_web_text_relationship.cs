using System;

namespace JalnoTra.Model
{
	/// <summary>
/// 实体：信息发布关联表(t_web_text_relationship)
/// </summary>    
	public class t_web_text_relationship 
	{
	/// <summary>
			/// (ID) 编号 :
			/// pk not null
			/// </summary>
			public  long ID{ get; set; }
	/// <summary>
			/// (MessageID) 信息编号 :
			/// not null
			/// </summary>
			public  long MessageID{ get; set; }
	/// <summary>
			/// (CarveCorpID) 刻章点编号 :
			/// not null 
			/// </summary>
			public  string CarveCorpID{ get; set; }
	/// <summary>
			/// (IsRead) 是否已读 :
			/// null
			/// </summary>
			public  bool IsRead{ get; set; }
	/// <summary>
			/// (ReadDate) 阅读时间 :
			/// null
			/// </summary>
			public  Nullable<System.DateTime> ReadDate{ get; set; }

		}
}
