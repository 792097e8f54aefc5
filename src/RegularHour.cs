/*
 * Holds one regular opening-hours entry: a nullable weekday number, begin and end strings, a
 * weekday-availability string, an optional charging point Guid, a provider name and a nullable
 * 24-hour flag.
 */
using System;
using System.Collections.Generic;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class RegularHour
    {
        public RegularHour()
        {
            // Both collections start as empty sets, so code can add linked records to a new
            // instance, or iterate them, without a null check.
            this.ChargingPointRegularHours = new HashSet<ChargingPointRegularHour>();
            this.RegularHoursOperatingTimes = new HashSet<RegularHoursOperatingTime>();
        }
    
        public System.Guid Guid { get; set; }
        public Nullable<int> weekday { get; set; }
        public string periodBegin { get; set; }
        public string periodEnd { get; set; }
        public string WeekDaysAvailability { get; set; }
        public Nullable<System.Guid> ChargingPointGuid { get; set; }
        public string ProviderName { get; set; }
        public Nullable<bool> Is24Hours { get; set; }
    
        public virtual ICollection<ChargingPointRegularHour> ChargingPointRegularHours { get; set; }
        public virtual ICollection<RegularHoursOperatingTime> RegularHoursOperatingTimes { get; set; }
    }
}
