/*
 * Layout setting row; the context makes the Guid property its key.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class CardLayoutSetting
    {
        public System.Guid Guid { get; set; }
    }
}
