/*
 * Tracks a transaction's status step by step: request IDs for pump reservation, mobile
 * authorization and abort, a nullable request and response time for each message exchange, plus
 * card, user, provider and payment data. Its nullable TransactionGuid and Transaction reference
 * tie it to the main Transaction record, and it also links to a card and a user.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class TransactionActiveStatu
    {
        public System.Guid Guid { get; set; }
        public Nullable<int> ReservePumpRequestID { get; set; }
        public Nullable<int> MobileAuthRequestID { get; set; }
        public string Status { get; set; }
        public Nullable<int> PumpNumber { get; set; }
        public string CardAcceptorID { get; set; }
        public string WorkstationID { get; set; }
        /// <summary>
        /// All times are nullable, so each pair can hold a request time while its response time is
        /// still null.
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
        public string AID { get; set; }
        /// <summary>
        /// AbortRequestID and its two times are nullable like the other exchanges, so a record
        /// without an abort keeps them null.
        /// </summary>
        public Nullable<int> AbortRequestID { get; set; }
        public Nullable<System.DateTime> AbortRequestTime { get; set; }
        public Nullable<System.DateTime> AbortResponseTime { get; set; }
        public Nullable<System.DateTime> CardTransactionRequestTime { get; set; }
        public Nullable<System.DateTime> CardTransactionResponseTime { get; set; }
        public string TransactionMatchCode { get; set; }
        public string ActionCode { get; set; }
        public Nullable<System.Guid> CardGuid { get; set; }
        public string STAN { get; set; }
        public string ApprovalCode { get; set; }
        public string ErrorDescription { get; set; }
        public string Correlation_ID { get; set; }
        /// <summary>
        /// ThirdParty is a plain string here, not a reference to the ThirdParty class, so no
        /// navigation links the two.
        /// </summary>
        public string ThirdParty { get; set; }
        public string CeWTransactionID { get; set; }
        public string CeWVehicleID { get; set; }
        public string CeWFuelType { get; set; }
        /// <summary>
        /// CeWConfirmStopSent and WEATFiscalReceipt are required bools that start false, while
        /// IsPostPayment is nullable and can stay unset.
        /// </summary>
        public bool CeWConfirmStopSent { get; set; }
        public string HubjectSessionId { get; set; }
        public string OCHPEvseId { get; set; }
        public string OCHPContractId { get; set; }
        public string OCHPDirectId { get; set; }
        public string EncryptedPIN { get; set; }
        public string Odometer { get; set; }
        public string CardId { get; set; }
        public string TWINTStartOrderStatus { get; set; }
        public string PaymentToken { get; set; }
        public string WEATSessionID { get; set; }
        public bool WEATFiscalReceipt { get; set; }
        public Nullable<bool> IsPostPayment { get; set; }
        public string WEATGroupCode { get; set; }
        public string WEATInformation { get; set; }
        /// <summary>
        /// AuthorizedAmount has the same name and type as the field on Transaction, so its value
        /// carries across to that record unchanged.
        /// </summary>
        public Nullable<decimal> AuthorizedAmount { get; set; }
    
        public virtual AspNetUser AspNetUser { get; set; }
        public virtual Card Card { get; set; }
        public virtual Transaction Transaction { get; set; }
    }
}
