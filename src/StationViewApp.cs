/*
 * Flattens a station together with its mandator into one record: address, coordinates, type,
 * environment, pre-authorization amount and currencies, status, PIN flag, available charge points,
 * products, payment methods, protocol and a favorite flag.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class StationViewApp
    {
        public int Id { get; set; }
        public Nullable<System.Guid> Guid { get; set; }
        public string CardAcceptorID { get; set; }
        public string Name { get; set; }
        public string Street1 { get; set; }
        public string Town { get; set; }
        public string PostCode { get; set; }
        public Nullable<decimal> GPSLat { get; set; }
        public Nullable<decimal> GPSLong { get; set; }
        public string Type { get; set; }
        public string EnviromentInUse { get; set; }
        public string MandatorName { get; set; }
        public string MandatorLogo { get; set; }
        /// <summary>
        /// PreAuthAmount is a nullable decimal, so an absent amount stays null rather than becoming
        /// zero.
        /// </summary>
        public Nullable<decimal> PreAuthAmount { get; set; }
        public string Currency { get; set; }
        public string CeWpPOIID { get; set; }
        public string CeWProviderId { get; set; }
        public string MandatorCurrency { get; set; }
        public string StationStatus { get; set; }
        /// <summary>
        /// HasStationPIN carries only a flag, not the PIN string that Station holds, so this record
        /// exposes no PIN value.
        /// </summary>
        public Nullable<bool> HasStationPIN { get; set; }
        public string H2SecurityText { get; set; }
        public string AvailableCP { get; set; }
        public string Products { get; set; }
        public string PlugsPower { get; set; }
        public string PaymentMethod { get; set; }
        public Nullable<System.Guid> MandatorGuid { get; set; }
        public string Protocol { get; set; }
        public Nullable<bool> IsFavorite { get; set; }
    }
}
