/*
 * Exposes the OCHPCdrPeriods set of a shared MPPAEntities context through IRepository; Add, Delete
 * and DeleteAll only stage changes on that context, which reach the database once the context is
 * saved.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class CdrPeriodRepository : IRepository<OCHPCdrPeriod>
    {
        private MPPAEntities _db;

        public CdrPeriodRepository(MPPAEntities db)
        {
            _db = db;
        }

        public OCHPCdrPeriod Add(OCHPCdrPeriod entity)
        {
            OCHPCdrPeriod p = _db.OCHPCdrPeriods.Add(entity);
            return p;    
        }

        public OCHPCdrPeriod Delete(OCHPCdrPeriod entity)
        {
            OCHPCdrPeriod p = _db.OCHPCdrPeriods.Remove(entity);
            return p;
        }

        public void DeleteAll(Guid cdrInfoGuid)
        {
            // RemoveRange enumerates this query, loading every period with this CdrGuid, and marks
            // each Deleted; an unmatched Guid removes nothing.
            IQueryable<OCHPCdrPeriod> list = _db.OCHPCdrPeriods.Where(x => x.CdrGuid == cdrInfoGuid )  ;

            _db.OCHPCdrPeriods.RemoveRange(list);
        }

        public OCHPCdrPeriod Find(Guid guid)
        {
            // DbSet.Find checks tracked entities before querying by primary key and returns null
            // when nothing matches.
            OCHPCdrPeriod p = _db.OCHPCdrPeriods.Find(guid);
            return p;
        }

        public IQueryable<OCHPCdrPeriod> GetAll()
        {
            DbSet<OCHPCdrPeriod> p = _db.OCHPCdrPeriods;

            return p;
        }

    }
}
