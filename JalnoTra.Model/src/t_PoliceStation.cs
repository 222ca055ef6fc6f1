/*
 * Holds a station record of three strings, an ID, a name and a memo, each a get/set property over
 * a private field. The ID is text, so a value like "0012" keeps its zeros.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_PoliceStation:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_PoliceStation
	{
		public t_PoliceStation()
		{}
		#region Model
		private string _policestationid;
		private string _policestationname;
		private string _memo;
		public string PoliceStationID
		{
			set{ _policestationid=value;}
			get{return _policestationid;}
		}
		public string PoliceStationName
		{
			set{ _policestationname=value;}
			get{return _policestationname;}
		}
		public string Memo
		{
			set{ _memo=value;}
			get{return _memo;}
		}
		#endregion Model

	}
}
