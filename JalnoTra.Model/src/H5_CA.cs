/*
 * Plain data record with five auto-properties and no behavior; its long H5SignatureID has the same
 * name and type as the first property of H5_Signature.
 */
using System;

namespace JalnoTra.Model
{
    public class H5_CA
    {
        public long CAid { get; set; }

        public string DN { get; set; }

        public DateTime AddTime { get; set; }

        public string CA { get; set; }

        public long H5SignatureID { get; set; }
    }
}
