/*
 * Connector entity part whose Guid the context makes its key.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Connector
    {
        public System.Guid Guid { get; set; }
    }
}
