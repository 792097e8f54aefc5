/*
 * Card entity part; the context convention makes Guid its key.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class Card
    {
        public System.Guid Guid { get; set; }
    }
}
