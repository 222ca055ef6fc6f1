namespace JalnoTra.Common
{
    /// <summary>
    /// 查看/编辑页面的基类
    /// </summary>
    public class ViewPageBase : System.Web.UI.Page
    {
    }
}
