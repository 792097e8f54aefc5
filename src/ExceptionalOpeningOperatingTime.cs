/*
 * Entity part whose Guid property the model uses as its key.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ExceptionalOpeningOperatingTime
    {
        public System.Guid Guid { get; set; }
    }
}
