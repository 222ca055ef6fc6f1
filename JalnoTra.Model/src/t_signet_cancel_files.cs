/*
 * Stores a file's name, type, raw bytes and a tri-state sf_isCompressed flag against an
 * sf_signet_id string.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_cancel_files
    {
        public string id { get; set; }
        public string sf_signet_id { get; set; }
        public string sf_action_type { get; set; }
        public string sf_file_type { get; set; }
        public string sf_file_name { get; set; }
        /// <summary>
        /// Holds whatever array reference is assigned, with no copy, so later writes to that array
        /// show through here.
        /// </summary>
        public byte[] sf_file_data { get; set; }
        public string sf_file_demo { get; set; }
        public Nullable<bool> sf_isCompressed { get; set; }
    }
}
