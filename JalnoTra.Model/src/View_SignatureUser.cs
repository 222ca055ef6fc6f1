namespace JalnoTra.Model
{
    /// <summary>
    /// Expr3 is a non-nullable int. If the view yields NULL in that column, Entity Framework throws
    /// while materializing instead of giving zero.
    /// </summary>
    public class  View_SignatureUser
    {
        #region Extension Properties
        /// <summary>
        /// 自芜湖验章任务分配中不足1000的账号数
        /// </summary>
        public int Expr3 { get; set; }

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string AssignPhone { get; set; } 
        #endregion
    }
}
