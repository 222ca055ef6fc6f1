namespace JalnoTra.Model
{
    /// <summary>
    /// Count is nullable, so a user with no rows may come back as null rather than 0. Treat null as
    /// zero explicitly when summing.
    /// </summary>
    public class View_SignatureUserCount
    {
        /// <summary>
        /// 用户id
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int? Count { get; set; }
    }
}
