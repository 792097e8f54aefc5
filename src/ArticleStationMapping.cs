/*
 * Row tied to one station by StationGuid, keyed by its Guid.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ArticleStationMapping
    {
        public System.Guid Guid { get; set; }
        public System.Guid StationGuid { get; set; }
    }
}
