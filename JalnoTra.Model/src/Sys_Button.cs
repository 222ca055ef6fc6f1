/*
 * Describes a button with string fields and a nullable order; MenuNo has the same name and type as
 * the field on Sys_Menu.
 */
namespace JalnoTra.Model
{
    public class Sys_Button
    {
        public int BtnID { get; set; }
        public string BtnName { get; set; }
        public string BtnNo { get; set; }
        public string BtnClass { get; set; }
        public string BtnIcon { get; set; }
        public string BtnScript { get; set; }
        public string MenuNo { get; set; }
        public string InitStatus { get; set; }
        /// <summary>
        /// Nullable, so a button with no order set stays null instead of zero.
        /// </summary>
        public int? SeqNo { get; set; }
    }
}
