/*
 * Opening row; the context's convention turns Guid into its key.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ExceptionalOpening
    {
        public System.Guid Guid { get; set; }
    }
}
