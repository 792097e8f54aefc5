/*
 * Keyed by Guid; its repository's DeleteAll removes rows by that Guid.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class OCHPCdrInfo
    {
        public System.Guid Guid { get; set; }
    }
}
