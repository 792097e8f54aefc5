/*
 * Closing row keyed by Guid through the convention in MPPAEntities.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ExceptionalClosing
    {
        public System.Guid Guid { get; set; }
    }
}
