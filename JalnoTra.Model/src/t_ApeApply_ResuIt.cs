/*
 * Records a result string for a signet id in a region and company, with a long id and an add time.
 */
using System;

namespace JalnoTra.Model
{
    public class t_ApeApply_ResuIt
    {

        public long ApiId { get; set; }

        public string SignetId { get; set; }

        public string RegionId { get; set; }

        public DateTime AddTime { get; set; }

        public string CacCorpId { get; set; }

        public string Result { get; set; }

    }
}
