/*
 * Pairs one seal specification code with a model string; both are plain settable strings, null by
 * default.
 */
namespace JalnoTra.Model
{
    /// <summary>
    /// 印章规格模型表
    /// </summary>
    public class t_signet_specification_model
    {

        #region  .Net 标准属性

        public string Specification { get; set; }
        public string Model { get; set; }
        #endregion

    }
}
