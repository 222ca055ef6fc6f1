/*
 * Record with an int id, two Guid identifiers and string key, type and region fields;
 * Sys_SMSConfig carries similarly named fields.
 */
using System;

namespace JalnoTra.Model
{
    public class Sys_CommonServices
    {
        public int ID { get; set; }

        public string SOAPHeaderKey { get; set; }

        public Guid OpenServiceId { get; set; }

        public Guid ProjectId { get; set; }

        public string ProjectKey { get; set; }

        public string ServiceType { get; set; }

        public string RegionId { get; set; }
    }
}
