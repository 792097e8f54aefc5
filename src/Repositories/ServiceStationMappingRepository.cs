/*
 * Manages service station mappings on the context's ServiceStationMappings set behind the generic
 * repository interface. Unlike the single-row methods, DeleteAll works per station, removing a
 * station's mappings in one call. The context comes from the caller and is not saved here.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ServiceStationMappingRepository : IRepository<ServiceStationMapping>
    {
        private MPPAEntities _db;

        public ServiceStationMappingRepository(MPPAEntities db)
        {
            _db = db;
        }

        public ServiceStationMapping Add(ServiceStationMapping entity)
        {
            var serviceStationMapping = _db.ServiceStationMappings.Add(entity);
            return serviceStationMapping;
        }

        public ServiceStationMapping Delete(ServiceStationMapping entity)
        {
            var serviceStationMapping = _db.ServiceStationMappings.Remove(entity);
            return serviceStationMapping;
        }

        public void DeleteAll(Guid StationGuid)
        {
            // Filters on StationGuid, not on the mapping's own key, so every mapping belonging to
            // that station is removed; with no matches nothing is marked.
            var serviceStationMapping = _db.ServiceStationMappings.Where(a => a.StationGuid == StationGuid);
            _db.ServiceStationMappings.RemoveRange(serviceStationMapping);
        }

        public ServiceStationMapping Find(Guid id)
        {
            // Key lookup on the mapping's own id, which is unrelated to the StationGuid used by
            // DeleteAll.
            return _db.ServiceStationMappings.Find(id);
        }

        public IQueryable<ServiceStationMapping> GetAll()
        {
            var serviceStationMapping = _db.ServiceStationMappings;
            return serviceStationMapping;
        }
    }
}
