/*
 * Receipt keyed by Guid; its TransactionGuid may be null.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Receipt
    {
        public System.Guid Guid { get; set; }
        public Nullable<System.Guid> TransactionGuid { get; set; }
    }
}
