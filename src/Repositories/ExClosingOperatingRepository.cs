/*
 * Forwards add, remove, lookup and query calls for exceptional closing operating times to the
 * matching set on the context passed to the constructor. The repository keeps no state beyond that
 * context, which it shares with anything else given the same instance. It calls no save, so the
 * caller must persist changes.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ExClosingOperatingRepository : IRepository<ExceptionalClosingOperatingTime>
    {
        private MPPAEntities _db;

        public ExClosingOperatingRepository(MPPAEntities db)
        {
            _db = db;
        }

        public ExceptionalClosingOperatingTime Add(ExceptionalClosingOperatingTime entity)
        {
            var eClosingOperatingTimes = _db.ExceptionalClosingOperatingTimes.Add(entity);
            return eClosingOperatingTimes;
        }

        public ExceptionalClosingOperatingTime Delete(ExceptionalClosingOperatingTime entity)
        {
            var eClosingOperatingTimes = _db.ExceptionalClosingOperatingTimes.Remove(entity);
            return eClosingOperatingTimes;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public ExceptionalClosingOperatingTime Find(Guid guid)
        {
            // Looks the row up by its key value instead of filtering a column.
            var eClosingOperatingTimes = _db.ExceptionalClosingOperatingTimes.Find(guid);
            return eClosingOperatingTimes;
        }

        public IQueryable<ExceptionalClosingOperatingTime> GetAll()
        {
            // Hands back the set itself as a query, so filters the caller adds are composed before
            // anything is enumerated.
            var eClosingOperatingTimes = _db.ExceptionalClosingOperatingTimes;
            return eClosingOperatingTimes;
        }
    }
}
