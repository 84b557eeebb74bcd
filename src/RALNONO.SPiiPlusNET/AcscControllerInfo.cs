/*
 * Managed holder for controller details, which keeps the address as an IPAddress instead of a
 * packed 32-bit number.
 */
using System;
using System.Net;

namespace RALNONO.SPiiPlusNET
{
    public class AcscControllerInfo
    {
        public IPAddress IpAddress { get; set; }
        public string SerialNumber { get; set; }
        public string PartNumber { get; set; }
        public string Version { get; set; }
    }
}
