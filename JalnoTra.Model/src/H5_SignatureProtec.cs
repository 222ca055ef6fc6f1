/*
 * Plain record pairing a long SignatureId with a name, two string values and an add time;
 * H5_SignatureProtecContent links back to it through SignatureprotectId.
 */
using System;

namespace JalnoTra.Model
{
    public class H5_SignatureProtec
    {
        public long SignatureprotectId { get; set; }

        public long SignatureId { get; set; }

        public string ProtectedName { get; set; }

        public string ProtectedtextContentPwd { get; set; }

        public string ProtectedContentPwd { get; set; }

        public DateTime AddTime { get; set; }
    }
}
