/*
 * Function entity part; Guid is its key by the context convention.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Function
    {
        public System.Guid Guid { get; set; }
    }
}
