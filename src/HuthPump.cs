/*
 * Entity part holding its own Guid and a TerminalGuid that may be null.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class HuthPump
    {
        public System.Guid Guid { get; set; }
        public Nullable<System.Guid> TerminalGuid { get; set; }
    }
}
