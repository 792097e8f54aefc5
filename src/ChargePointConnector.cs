/*
 * Connector row keyed by Guid through the context's naming convention.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ChargePointConnector
    {
        public System.Guid Guid { get; set; }
    }
}
