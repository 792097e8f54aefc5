/*
 * Country entity part; its Guid property becomes the key.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Country
    {
        public System.Guid Guid { get; set; }
    }
}
