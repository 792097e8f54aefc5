/*
 * Delegates pump records to the Pumps set of a caller-supplied context, for use inside this
 * assembly only. No method here saves the context.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    internal class PumpRepository : IRepository<Pump>
    {
        private MPPAEntities _db;

        public PumpRepository(MPPAEntities db)
        {
            _db = db;
        }

        public Pump Add(Pump entity)
        {
            var pump = _db.Pumps.Add(entity);
            return pump;
        }

        public Pump Delete(Pump entity)
        {
            var pump = _db.Pumps.Remove(entity);
            return pump;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public Pump Find(Guid guid)
        {
            // Key lookup on the Pumps set.
            var pump = _db.Pumps.Find(guid);
            return pump;
        }

        public IQueryable<Pump> GetAll()
        {
            // Returns the set itself as an IQueryable that callers can narrow.
            var pump = _db.Pumps;
            return pump;
        }
    }
}
