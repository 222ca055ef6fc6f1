namespace JalnoTra.Common.WxPayAPI
{
    /// <summary>
    /// 微信支付配置接口（微信支付示例 SDK 的 IConfig；本库未使用其成员）
    /// </summary>
    public interface IConfig
    {
    }

    /// <summary>
    /// 示例配置（微信支付示例 SDK 的 DemoConfig）
    /// </summary>
    public class DemoConfig : IConfig
    {
    }
}
