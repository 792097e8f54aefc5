/*
 * Bounds one UniquePrice in time through UniquePriceGuid, with nullable release and expiry dates
 * and separate nullable time-of-day spans for each end.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ValidityDatePrice
    {
        public System.Guid Guid { get; set; }
        public Nullable<System.DateTime> ReleaseDate { get; set; }
        public Nullable<System.DateTime> ExpiryDate { get; set; }
        public Nullable<System.TimeSpan> ReleaseTime { get; set; }
        public Nullable<System.TimeSpan> ExpiryTime { get; set; }
        public System.Guid UniquePriceGuid { get; set; }
    }
}
