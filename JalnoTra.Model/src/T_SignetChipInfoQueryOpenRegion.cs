/*
 * Pairs a RegionId string with a RegionName string, both plain get/set properties. The ID is text,
 * so a value like "01" keeps its leading zero.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// T_SignetChipInfoQueryOpenRegion:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class T_SignetChipInfoQueryOpenRegion
	{
		public T_SignetChipInfoQueryOpenRegion()
		{}
		#region Model
		private string _regionid;
		private string _regionname;
		public string RegionId
		{
			set{ _regionid=value;}
			get{return _regionid;}
		}
		public string RegionName
		{
			set{ _regionname=value;}
			get{return _regionname;}
		}
		#endregion Model

	}
}
