/*
 * Flattens a transaction with its terminal, station, mandator and customer data into one record
 * for listing: times, amounts, product details, quantity, environment and status. StationGuid and
 * MandatorGuid are non-nullable here, though TerminalGuid stays nullable as on Transaction.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class TransactionView
    {
        public System.Guid Guid { get; set; }
        public Nullable<System.DateTime> StartDateTime { get; set; }
        public Nullable<System.Guid> TerminalGuid { get; set; }
        public string Name { get; set; }
        public System.Guid StationGuid { get; set; }
        public Nullable<decimal> TotalAmount { get; set; }
        public string Currency { get; set; }
        public Nullable<int> PumpNumber { get; set; }
        public Nullable<decimal> ProductUnitPrice { get; set; }
        public string ProductUnitMeasure { get; set; }
        public string ProductVATAmount { get; set; }
        public string ProductName { get; set; }
        public string Customer { get; set; }
        public string UserId { get; set; }
        public string ExternalCustomer { get; set; }
        public System.Guid MandatorGuid { get; set; }
        public Nullable<bool> IsPSP { get; set; }
        public Nullable<System.Guid> UserMandator { get; set; }
        public string ProductCode { get; set; }
        public Nullable<decimal> Quantity { get; set; }
        public string Environment { get; set; }
        public string Status { get; set; }
        public Nullable<decimal> AuthorizedAmount { get; set; }
        /// <summary>
        /// DifferenceAmount is only stored; nothing in this class derives it from AuthorizedAmount
        /// and TotalAmount.
        /// </summary>
        public Nullable<decimal> DifferenceAmount { get; set; }
    }
}
