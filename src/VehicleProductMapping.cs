/*
 * Maps a vehicle type string to an optional product Guid with its Product reference, plus a logo
 * and a video path.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class VehicleProductMapping
    {
        public System.Guid Guid { get; set; }
        public string VehicleType { get; set; }
        public Nullable<System.Guid> ProductGuid { get; set; }
        public string LogoVehicle { get; set; }
        public string VideoPath { get; set; }
    
        public virtual Product Product { get; set; }
    }
}
