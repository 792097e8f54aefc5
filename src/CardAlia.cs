/*
 * Entity part whose Guid property the context turns into its key.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class CardAlia
    {
        public System.Guid Guid { get; set; }
    }
}
