/*
 * Host entity part, keyed by its Guid through the model convention.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Host
    {
        public System.Guid Guid { get; set; }
    }
}
