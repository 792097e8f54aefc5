/*
 * Import history row; its Guid becomes the key by convention.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class CardImportHistory
    {
        public System.Guid Guid { get; set; }
    }
}
