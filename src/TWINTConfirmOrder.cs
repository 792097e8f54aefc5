/*
 * Records the data for confirming one order: service agent, cash register, merchant and order
 * identifiers, a nullable amount and an optional terminal Guid.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class TWINTConfirmOrder
    {
        public System.Guid Guid { get; set; }
        public string ServiceAgentUuid { get; set; }
        public string CashRegisterId { get; set; }
        public string MerchantId { get; set; }
        public string OrderId { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<System.Guid> TerminalGuid { get; set; }
    }
}
