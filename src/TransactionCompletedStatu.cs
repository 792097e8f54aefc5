/*
 * Keeps a status record shaped like TransactionActiveStatu but without its abort, card, payment
 * and approval fields: request IDs, pump, station and workstation codes, the request and response
 * time pairs, user and external customer, and a few provider session fields. The nullable
 * TransactionGuid and Transaction reference tie it to the main record.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class TransactionCompletedStatu
    {
        public System.Guid Guid { get; set; }
        public Nullable<int> ReservePumpRequestID { get; set; }
        public Nullable<int> MobileAuthRequestID { get; set; }
        public string Status { get; set; }
        public Nullable<int> PumpNumber { get; set; }
        public string CardAcceptorID { get; set; }
        public string WorkstationID { get; set; }
        /// <summary>
        /// The time pairs use the same names and nullable types as TransactionActiveStatu, so each
        /// value copies across directly.
        /// </summary>
        public Nullable<System.DateTime> ReservePumpRequestTime { get; set; }
        public Nullable<System.DateTime> ReservePumpResponseTime { get; set; }
        public Nullable<System.DateTime> MobileAuthRequestTime { get; set; }
        public Nullable<System.DateTime> MobileAuthResponseTime { get; set; }
        public Nullable<System.DateTime> TriggerPullRequestTime { get; set; }
        public Nullable<System.DateTime> TriggerPullResponseTime { get; set; }
        public Nullable<System.DateTime> CardFinancialAdviceRequestTime { get; set; }
        public Nullable<System.DateTime> CardFinancialAdviceResponseTime { get; set; }
        public Nullable<System.DateTime> OutputRequestTime { get; set; }
        public Nullable<System.DateTime> OutputResponseTime { get; set; }
        public Nullable<System.DateTime> LastMessageTime { get; set; }
        public string UserId { get; set; }
        public Nullable<System.Guid> TransactionGuid { get; set; }
        /// <summary>
        /// ExternalCustomer appears here but not on TransactionActiveStatu, so it cannot be filled
        /// from that record alone.
        /// </summary>
        public string ExternalCustomer { get; set; }
        public string CeWTransactionID { get; set; }
        public string CeWVehicleID { get; set; }
        public string CeWFuelType { get; set; }
        public bool CeWConfirmStopSent { get; set; }
        public string HubjectSessionId { get; set; }
    
        public virtual AspNetUser AspNetUser { get; set; }
        public virtual Transaction Transaction { get; set; }
    }
}
