/*
 * Stores one transaction: user, card, pump, amounts, product data, start and end times, status,
 * and many provider-specific identifiers and receipt fields. Its terminal, card and user are
 * reached through nullable Guids or string keys plus references, and the constructor starts empty
 * sets of payment transactions, receipts and three kinds of status records. The status records
 * TransactionActiveStatu, TransactionCompletedStatu and TransactionNotFinalizedStatu each point
 * back through a nullable TransactionGuid and a Transaction reference.
 */
using System;
using System.Collections.Generic;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Transaction
    {
        public Transaction()
        {
            // All five sets start empty, so payment, receipt and status records can be added to a
            // new transaction without a null check.
            this.PaymentTransactions = new HashSet<PaymentTransaction>();
            this.Receipts = new HashSet<Receipt>();
            this.TransactionActiveStatus = new HashSet<TransactionActiveStatu>();
            this.TransactionCompletedStatus = new HashSet<TransactionCompletedStatu>();
            this.TransactionNotFinalizedStatus = new HashSet<TransactionNotFinalizedStatu>();
        }
    
        public System.Guid Guid { get; set; }
        public string UserId { get; set; }
        public Nullable<System.Guid> CardGuid { get; set; }
        public Nullable<int> PumpNumber { get; set; }
        /// <summary>
        /// TotalAmount and AuthorizedAmount are separate nullable decimals; TransactionView pairs
        /// them with a DifferenceAmount, but nothing here computes it.
        /// </summary>
        public Nullable<decimal> TotalAmount { get; set; }
        public string Currency { get; set; }
        public string ProductCode { get; set; }
        public string ProductUnitMeasure { get; set; }
        public Nullable<decimal> ProductUnitPrice { get; set; }
        /// <summary>
        /// ProductVATAmount is a string, unlike the decimal unit price and total, so any arithmetic
        /// on it first needs parsing.
        /// </summary>
        public string ProductVATAmount { get; set; }
        public Nullable<System.DateTime> StartDateTime { get; set; }
        public Nullable<System.DateTime> EndDateTime { get; set; }
        public string Status { get; set; }
        public Nullable<int> MobileAuthRequestID { get; set; }
        public Nullable<System.Guid> TerminalGuid { get; set; }
        public string AID { get; set; }
        public string TransactionMatchCode { get; set; }
        public string ActionCode { get; set; }
        public string ProductName { get; set; }
        public string IndexNo { get; set; }
        public Nullable<long> IdSale { get; set; }
        public string ExternalCustomer { get; set; }
        public string STAN { get; set; }
        public Nullable<System.Guid> HostGuid { get; set; }
        public Nullable<System.DateTime> FleetEndDateTime { get; set; }
        /// <summary>
        /// FleetReconciliation, CeWConfirmStopSent and WEATFiscalReceipt are non-nullable bools
        /// that start false, while WEATPaymentSettlement is nullable and can stay unset.
        /// </summary>
        public bool FleetReconciliation { get; set; }
        public string ErrorDescription { get; set; }
        public string Correlation_ID { get; set; }
        public string CeWTransactionID { get; set; }
        public string CeWVehicleID { get; set; }
        public string CeWCardAcceptorID { get; set; }
        public bool CeWConfirmStopSent { get; set; }
        /// <summary>
        /// The Receipt string sits beside the Receipts collection, so a receipt can be held as
        /// stored text, as linked records, or both.
        /// </summary>
        public string Receipt { get; set; }
        public string HubjectSessionId { get; set; }
        public Nullable<decimal> ConsumedEnergy { get; set; }
        public Nullable<System.Guid> ChargingPointGuid { get; set; }
        public string OCHPEvseId { get; set; }
        public string OCHPContractId { get; set; }
        public string OCHPDirectId { get; set; }
        public Nullable<System.Guid> OCHPCdrGuid { get; set; }
        public string TWINTOrderId { get; set; }
        public string TWINTPairingId { get; set; }
        public string GroupCode { get; set; }
        public string Information { get; set; }
        /// <summary>
        /// EncryptedPIN is only a string; this class neither encrypts nor decrypts it.
        /// </summary>
        public string EncryptedPIN { get; set; }
        public string Odometer { get; set; }
        public string CardId { get; set; }
        public string PaymentToken { get; set; }
        public string WEATSessionID { get; set; }
        public bool WEATFiscalReceipt { get; set; }
        public string WEATTerminalId { get; set; }
        public string WEATTraceNr { get; set; }
        public string WEATReceiptNumber { get; set; }
        public string WEATApplicationLabel { get; set; }
        public string WEATWalletId { get; set; }
        public string WEATWalletName { get; set; }
        public string WEATCardNumber { get; set; }
        public string WEATProductCode { get; set; }
        public string FleetNetTID { get; set; }
        public Nullable<decimal> AuthorizedAmount { get; set; }
        public Nullable<bool> WEATPaymentSettlement { get; set; }
        public string OCHPBillingItems { get; set; }
    
        public virtual AspNetUser AspNetUser { get; set; }
        public virtual Card Card { get; set; }
        public virtual ICollection<PaymentTransaction> PaymentTransactions { get; set; }
        public virtual ICollection<Receipt> Receipts { get; set; }
        public virtual Terminal Terminal { get; set; }
        public virtual ICollection<TransactionActiveStatu> TransactionActiveStatus { get; set; }
        public virtual ICollection<TransactionCompletedStatu> TransactionCompletedStatus { get; set; }
        public virtual ICollection<TransactionNotFinalizedStatu> TransactionNotFinalizedStatus { get; set; }
    }
}
