/*
 * Declares an empty class with only a parameterless constructor.
 */
using System.Web;

namespace JalnoTra.Common.ZipHelper
{
    public class ZipHelper
    {
        public ZipHelper()
        { }
    }
}
