/*
 * Delegates operating time records to the OperatingTimes set of a caller-supplied context. The
 * class holds nothing but that reference, calls no save, and offers add, remove, key lookup and an
 * unfiltered query.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class OperatingTimesRepository : IRepository<OperatingTime>
    {
        private MPPAEntities _db;

        public OperatingTimesRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public OperatingTime Add(OperatingTime entity)
        {
            var ot = _db.OperatingTimes.Add(entity);
            return ot;
        }

        public OperatingTime Delete(OperatingTime entity)
        {
            var ot = _db.OperatingTimes.Remove(entity);
            return ot;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public OperatingTime Find(Guid id)
        {
            // Key lookup by Guid on the set.
            var ot = _db.OperatingTimes.Find(id);
            return ot;
        }

        public IQueryable<OperatingTime> GetAll()
        {
            // Returns the set itself, leaving filtering to the caller's query.
            var ot = _db.OperatingTimes;
            return ot;
        }
    }
}
