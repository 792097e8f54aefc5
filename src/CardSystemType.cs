/*
 * Entity part keyed by Guid through the model convention in MPPAEntities.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class CardSystemType
    {
        public System.Guid Guid { get; set; }
    }
}
