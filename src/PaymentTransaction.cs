/*
 * Payment row keyed by Guid, carrying a Token and a TransactionGuid that may be null.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class PaymentTransaction
    {
        public System.Guid Guid { get; set; }
        public string Token { get; set; }
        public Nullable<System.Guid> TransactionGuid { get; set; }
    }
}
