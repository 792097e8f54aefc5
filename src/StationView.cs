/*
 * Flattens a station into display fields: an integer Id, an optional station Guid, text summaries
 * for info, type, status, products, plug power and payment method, plus coordinates and a
 * last-update time.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class StationView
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
