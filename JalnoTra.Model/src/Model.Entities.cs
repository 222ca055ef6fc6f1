/*
 * Declares entity classes that have no members, so they carry no data and exist only as type names
 * that other code can refer to.
 */
namespace JalnoTra.Model
{
    // SignetEntities（Model.Context.cs）所列、原工程未带来的实体类；只有上下文引用它们，没有代码读写其成员
    public class ApiLog { }
    public class CF_Configuration { }
    public class CF_DataPrivilege { }
    public class CF_DepMenu { }
    public class CF_Department { }
    public class CF_ExternalCompany { }
    public class CF_Favorite { }
    public class CF_MaterialLevel { }
    public class CF_MaterialLevel_L0 { }
    public class CF_MaterialLevel_L2 { }
    public class CF_Privilege { }
    public class CF_Role { }
    public class CF_SysConnStr { }
    public class CF_User { }
    public class CF_UserLoginStatus { }
    public class CF_UserRole { }
    public class CF_User_Extenal { }
    public class Categories { }
    /// <summary>
    /// Lower-case names such as district and dtproperties are kept as they stand, because renaming
    /// a class would also force a change to every reference to it.
    /// </summary>
    public class district { }
    public class dtproperties { }
}
