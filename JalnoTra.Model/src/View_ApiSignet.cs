/*
 * Carries six string fields for one signet record with no logic, and UKeyPassword is an ordinary
 * string property like the rest.
 */
namespace JalnoTra.Model
{
    public class View_ApiSignet
    {
        public string keySN { get; set; }

        public string signStatus { get; set; }

        public string UKeyPassword { get; set; }

        public string SignetID { get; set; }

        public string OrderNO { get; set; }

        public string StampID { get; set; }
    }
}
