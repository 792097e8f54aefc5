/*
 * Routes exceptional opening operating time records to the ExceptionalOpeningOperatingTimes set of
 * a context the caller provides and shares. Adds and removals only change that context; nothing
 * here saves them. Reads come from a key lookup or from the whole set returned as a composable
 * query.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ExOpeningOperatingRepository : IRepository<ExceptionalOpeningOperatingTime>
    {
        private MPPAEntities _db;

        public ExOpeningOperatingRepository(MPPAEntities db)
        {
            _db = db;
        }

        public ExceptionalOpeningOperatingTime Add(ExceptionalOpeningOperatingTime entity)
        {
            var eOpeningOperatingTimes = _db.ExceptionalOpeningOperatingTimes.Add(entity);
            return eOpeningOperatingTimes;
        }

        public ExceptionalOpeningOperatingTime Delete(ExceptionalOpeningOperatingTime entity)
        {
            var eOpeningOperatingTimes = _db.ExceptionalOpeningOperatingTimes.Remove(entity);
            return eOpeningOperatingTimes;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public ExceptionalOpeningOperatingTime Find(Guid guid)
        {
            // Key lookup by Guid; callers should allow for no row being returned.
            var eOpeningOperatingTimes = _db.ExceptionalOpeningOperatingTimes.Find(guid);
            return eOpeningOperatingTimes;
        }

        public IQueryable<ExceptionalOpeningOperatingTime> GetAll()
        {
            // Returns the set uncopied as an IQueryable, so callers can add Where or OrderBy
            // before the query runs.
            var eOpeningOperatingTimes = _db.ExceptionalOpeningOperatingTimes;
            return eOpeningOperatingTimes;
        }
    }
}
