/*
 * Entity part keyed by Guid via the context's model convention.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ExceptionalClosingOperatingTime
    {
        public System.Guid Guid { get; set; }
    }
}
