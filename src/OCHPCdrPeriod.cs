/*
 * Keyed by Guid; its repository's DeleteAll removes periods by CdrGuid.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class OCHPCdrPeriod
    {
        public System.Guid Guid { get; set; }
        public System.Guid CdrGuid { get; set; }
    }
}
