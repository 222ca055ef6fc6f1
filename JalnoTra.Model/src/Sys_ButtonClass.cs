/*
 * Maps an int id to a BtnClass string and a name.
 */
namespace JalnoTra.Model
{
    public class Sys_ButtonClass
    {
        public int BtnClassID { get; set; }

        public string BtnClass { get; set; }

        public string BtnClassName { get; set; }
    }
}
