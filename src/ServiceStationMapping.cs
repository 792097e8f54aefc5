/*
 * Attaches a named service to one station through the required StationGuid and its Station
 * reference.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ServiceStationMapping
    {
        public System.Guid Guid { get; set; }
        public string ServiceName { get; set; }
        public System.Guid StationGuid { get; set; }
    
        public virtual Station Station { get; set; }
    }
}
