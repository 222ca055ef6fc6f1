/*
 * Result record holding a function name, error code and return value.
 */
namespace JalnoTra.Common.Ukey
{
    /// <summary>
    /// SOF_Result
    /// </summary>
    public class SOFR
    {
        public int ErrorCode { get; set; }
        public string Function { get; set; }
        public int Rtn { get; set; }
    }
}
