/*
 * Keyed by Guid; RegularHoursOperatingTime reaches it through OperatingTimesGuid.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class OperatingTime
    {
        public System.Guid Guid { get; set; }
    }
}
