/*
 * Holds a status record shaped like TransactionCompletedStatu, with the same request IDs, time
 * pairs, user and provider session fields, plus STAN, ApprovalCode and ThirdParty strings. A
 * nullable TransactionGuid and Transaction reference tie it to the main record, and it links to a
 * user but not to a card.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class TransactionNotFinalizedStatu
    {
        public System.Guid Guid { get; set; }
        public Nullable<int> ReservePumpRequestID { get; set; }
        public Nullable<int> MobileAuthRequestID { get; set; }
        public string Status { get; set; }
        public Nullable<int> PumpNumber { get; set; }
        public string CardAcceptorID { get; set; }
        public string WorkstationID { get; set; }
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
        /// STAN and ApprovalCode match strings on TransactionActiveStatu that
        /// TransactionCompletedStatu lacks, so this record can keep values the completed one cannot
        /// hold.
        /// </summary>
        public string STAN { get; set; }
        public string ApprovalCode { get; set; }
        public string ExternalCustomer { get; set; }
        public string CeWTransactionID { get; set; }
        public string CeWVehicleID { get; set; }
        public string CeWFuelType { get; set; }
        public bool CeWConfirmStopSent { get; set; }
        public string HubjectSessionId { get; set; }
        /// <summary>
        /// ThirdParty is again a plain string rather than a link to the ThirdParty class.
        /// </summary>
        public string ThirdParty { get; set; }
    
        public virtual AspNetUser AspNetUser { get; set; }
        public virtual Transaction Transaction { get; set; }
    }
}
