/*
 * Holds a company id string and a bool flag that defaults to false.
 */
namespace JalnoTra.Model
{
    /// <summary>
    /// 制章公司更改制章时间忽略展示记录
    /// </summary>
    public class t_carve_Accept
    {
        public string cas_corp_id { get; set; }

        public bool cas_obsolete { get; set; }
    }

}
