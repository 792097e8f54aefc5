/*
 * Exposes regular hours through the generic repository interface by forwarding to the context's
 * RegularHours set. The context comes from the caller and is not saved here, so changes are
 * persisted together with anything else staged on it.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class RegularHourRepository : IRepository<RegularHour>
    {
        private MPPAEntities _db;

        public RegularHourRepository(MPPAEntities db)
        {
            _db = db;
        }

        public RegularHour Add(RegularHour entity)
        {
            var regularHour = _db.RegularHours.Add(entity);
            return regularHour;
        }

        public RegularHour Delete(RegularHour entity)
        {
            var regularHour = _db.RegularHours.Remove(entity);
            return regularHour;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public RegularHour Find(Guid guid)
        {
            // Key lookup by the Guid passed in.
            var regularHour = _db.RegularHours.Find(guid);
            return regularHour;
        }

        public IQueryable<RegularHour> GetAll()
        {
            // Returns the whole set as a query for the caller to narrow.
            var regularHour = _db.RegularHours;
            return regularHour;
        }
    }
}
