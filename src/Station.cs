/*
 * Describes a station: identity codes, postal address, contact details, GPS coordinates as
 * nullable decimals, owning mandator, protocol and provider data, plus several nullable flags. The
 * constructor gives it empty sets of article mappings, charging points, favorites, service
 * mappings and terminals, so those links can be filled or walked at once. Other records point back
 * to it: Terminal and ServiceStationMapping each hold a StationGuid and a Station reference.
 */
using System;
using System.Collections.Generic;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Station
    {
        public Station()
        {
            // Initializing all five sets here means a newly built station exposes no null
            // collection unless a caller assigns one.
            this.ArticleStationMappings = new HashSet<ArticleStationMapping>();
            this.ChargingPoints = new HashSet<ChargingPoint>();
            this.FavoriteStations = new HashSet<FavoriteStation>();
            this.ServiceStationMappings = new HashSet<ServiceStationMapping>();
            this.Terminals = new HashSet<Terminal>();
        }
    
        public System.Guid Guid { get; set; }
        public string CardAcceptorID { get; set; }
        public string VatNumber { get; set; }
        public string Name { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string Town { get; set; }
        public string Country { get; set; }
        public string PostCode { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public Nullable<decimal> GPSLat { get; set; }
        public Nullable<decimal> GPSLong { get; set; }
        /// <summary>
        /// MandatorGuid is a required, non-nullable Guid, unlike StationGuid below, which may be
        /// null.
        /// </summary>
        public System.Guid MandatorGuid { get; set; }
        public string TerminalID { get; set; }
        public string StationType { get; set; }
        public Nullable<System.Guid> StationGuid { get; set; }
        public string PopId { get; set; }
        public string Protocol { get; set; }
        public string SessionID { get; set; }
        public Nullable<bool> AboveSite { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public string ProviderName { get; set; }
        public string ProviderLogo { get; set; }
        public string ChargingStationID { get; set; }
        /// <summary>
        /// UpdateSiteInfo is a plain bool, so it starts false on a new instance.
        /// </summary>
        public bool UpdateSiteInfo { get; set; }
        public string TwintStationQRCode { get; set; }
        public string MerchantID { get; set; }
        public string WEATStationID { get; set; }
        public string StationPIN { get; set; }
        public string H2SecurityText { get; set; }
        public string CAIC { get; set; }
        public string OperatorId { get; set; }
    
        public virtual ICollection<ArticleStationMapping> ArticleStationMappings { get; set; }
        public virtual ICollection<ChargingPoint> ChargingPoints { get; set; }
        public virtual ICollection<FavoriteStation> FavoriteStations { get; set; }
        public virtual ICollection<ServiceStationMapping> ServiceStationMappings { get; set; }
        public virtual ICollection<Terminal> Terminals { get; set; }
    }
}
