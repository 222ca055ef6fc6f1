/*
 * Holds a user's identity and contact details as settable properties, with UserID starting at
 * zero.
 */
namespace PdfiumViewer
{
    public class APIUserInfo
    {
        public APIUserInfo()
        {
            this.UserID = 0;
        }

        public int UserID { get; set; }

        public string Phone { get; set; }

        public string Name { get; set; }

        public string IDCard { get; set; }
    }
}
