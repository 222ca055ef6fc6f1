/*
 * Pairs a long ID with type, file-type, memo and name strings, all settable and without
 * validation.
 */
namespace JalnoTra.Model
{
    public partial class t_signettype_fileView
    {
        public long ID { get; set; }

        public string st_signet_type { get; set; }
        public string st_file_type { get; set; }
        public string st_memo { get; set; }
        public string typename { get; set; }
        public string filename { get; set; }
    }
}
