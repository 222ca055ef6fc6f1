/*
 * Holds one content string, linked by SignatureprotectId to an H5_SignatureProtec record.
 */
namespace JalnoTra.Model
{
    public class H5_SignatureProtecContent
    {
        public long ProtecContentId { get; set; }

        public long SignatureprotectId { get; set; }

        public string ProtectedContent { get; set; }
    }
}
