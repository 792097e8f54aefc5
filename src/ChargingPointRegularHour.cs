/*
 * Entity part holding its own Guid and a RegularHourGuid that may be null.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ChargingPointRegularHour
    {
        public System.Guid Guid { get; set; }
        public Nullable<System.Guid> RegularHourGuid { get; set; }
    }
}
