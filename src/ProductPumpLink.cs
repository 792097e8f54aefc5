/*
 * Link row whose Guid the context convention makes its key.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ProductPumpLink
    {
        public System.Guid Guid { get; set; }
    }
}
