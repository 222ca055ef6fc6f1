/*
 * Region-keyed settings whose fields mirror Sys_CommonServices; the Guids here are nullable, so an
 * unconfigured value reads as null.
 */
using System;

namespace JalnoTra.Model
{
    public class Sys_SMSConfig
    {
        public string RegionId { get; set; }

        public string CommonServices_SOAPHeaderKey { get; set; }

        public Guid? CommonServices_ProjectId { get; set; }

        public Guid? CommonServices_OpenServiceId_GSM { get; set; }

        public string CommonServices_ProjectKey_GSM { get; set; }
    }
}
