/*
 * Keyed by Guid; StationGuid may be null, leaving it without a station.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ChargingPoint
    {
        public System.Guid Guid { get; set; }
        public Nullable<System.Guid> StationGuid { get; set; }
    }
}
