/*
 * Mirrors StationView field for field, from the integer Id and nullable station Guid through the
 * text summaries to the nullable LastUpdate time, so values carry across the two shapes without
 * conversion.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class StationViewTemp
    {
        public int Id { get; set; }
        public Nullable<System.Guid> StationGuid { get; set; }
        public string StationInfo { get; set; }
        public Nullable<decimal> GPSLat { get; set; }
        public Nullable<decimal> GPSLong { get; set; }
        public string TypeOfStation { get; set; }
        public string StationStatus { get; set; }
        public string Products { get; set; }
        public string PlugsPower { get; set; }
        public string PaymentMethod { get; set; }
        public Nullable<System.DateTime> LastUpdate { get; set; }
    }
}
