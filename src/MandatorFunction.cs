/*
 * Entity part whose Guid property serves as its key by convention.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class MandatorFunction
    {
        public System.Guid Guid { get; set; }
    }
}
