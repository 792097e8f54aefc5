/*
 * Links one regular-hours entry to one operating time through two nullable Guids, each paired with
 * a reference to the linked object.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class RegularHoursOperatingTime
    {
        public System.Guid Guid { get; set; }
        public Nullable<System.Guid> RegularHoursGuid { get; set; }
        public Nullable<System.Guid> OperatingTimesGuid { get; set; }
    
        public virtual OperatingTime OperatingTime { get; set; }
        public virtual RegularHour RegularHour { get; set; }
    }
}
