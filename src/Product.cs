/*
 * Product entity part; Guid is its key by the context convention.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Product
    {
        public System.Guid Guid { get; set; }
    }
}
