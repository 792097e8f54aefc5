/*
 * Forwards station records to the Stations set of the context supplied at construction. The
 * repository holds only that reference and calls no save, so stations added or removed here are
 * persisted only when the shared context is saved.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class StationsRepository : IRepository<Station>
    {
        private MPPAEntities _db;

        public StationsRepository(MPPAEntities db)
        {
            _db = db;
        }

        public Station Add(Station entity)
        {
            var station = _db.Stations.Add(entity);
            return station;
        }

        public Station Delete(Station entity)
        {
            var station = _db.Stations.Remove(entity);
            return station;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public Station Find(Guid guid)
        {
            // Key lookup by the station's Guid.
            var station = _db.Stations.Find(guid);
            return station;
        }

        public IQueryable<Station> GetAll()
        {
            // Returns the whole set as an IQueryable for further composition.
            var stations = _db.Stations;
            return stations;
        }
    }
}
