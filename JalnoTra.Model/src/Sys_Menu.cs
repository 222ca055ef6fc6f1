/*
 * Menu entry that holds its own MenuNo alongside a MenuParentNo string, with a nullable order and
 * flags.
 */
namespace JalnoTra.Model
{
    public class Sys_Menu
    {
        public int MenuID { get; set; }
        public string MenuNo { get; set; }
        public string MenuParentNo { get; set; }
        public int? MenuOrder { get; set; }
        public string MenuName { get; set; }
        public string MenuUrl { get; set; }
        public string MenuIcon { get; set; }
        /// <summary>
        /// The flags are nullable shorts rather than bools, so callers compare numeric values and
        /// must handle null.
        /// </summary>
        public short? IsVisible { get; set; }
        public short? IsLeaf { get; set; }
    }
}
