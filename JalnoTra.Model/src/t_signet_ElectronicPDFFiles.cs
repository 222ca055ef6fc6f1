/*
 * Describes a stored file by name, URL, hash, status and memo strings, plus a required CreatedOn
 * timestamp that defaults to DateTime.MinValue if never assigned.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_ElectronicPDFFiles
    {
        /// <summary>
        /// Typed as string, not System.Guid, so no format is checked when it is assigned.
        /// </summary>
        public string Guid { get; set; }
        public string FileName { get; set; }
        public string FileUrl { get; set; }
        public string FileHash { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public string Status { get; set; }
        public string Memo { get; set; }
    }
}
