/*
 * Forwards regular-hours operating time records to the RegularHoursOperatingTimes set of the
 * context supplied to the constructor. The class holds only that context, which other repositories
 * may share, and calls no save, so staged additions and removals persist only when the context's
 * owner saves it.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class RegularHourOperatingTimesRepository : IRepository<RegularHoursOperatingTime>
    {
        private MPPAEntities _db;

        public RegularHourOperatingTimesRepository(MPPAEntities db)
        {
            _db = db;
        }

        public RegularHoursOperatingTime Add(RegularHoursOperatingTime entity)
        {
            var regularHourOperatingTimes = _db.RegularHoursOperatingTimes.Add(entity);
            return regularHourOperatingTimes;
        }

        public RegularHoursOperatingTime Delete(RegularHoursOperatingTime entity)
        {
            var regularHourOperatingTimes = _db.RegularHoursOperatingTimes.Remove(entity);
            return regularHourOperatingTimes;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public RegularHoursOperatingTime Find(Guid guid)
        {
            // Looks the record up by its key value instead of filtering a column.
            var regularHourOperatingTimes = _db.RegularHoursOperatingTimes.Find(guid);
            return regularHourOperatingTimes;
        }

        public IQueryable<RegularHoursOperatingTime> GetAll()
        {
            // Returns the set itself, so filters the caller adds are composed into one query
            // before any rows are read.
            var regularHourOperatingTimes = _db.RegularHoursOperatingTimes;
            return regularHourOperatingTimes;
        }
    }
}
