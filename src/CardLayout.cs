/*
 * Card layout entity part, keyed through the context's Guid convention.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class CardLayout
    {
        public System.Guid Guid { get; set; }
    }
}
