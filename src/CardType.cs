/*
 * Card type entity part; Guid is its key by convention.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class CardType
    {
        public System.Guid Guid { get; set; }
    }
}
