/*
 * Gives callers add, remove, lookup and query access to CDR info rows by passing each call to the
 * OCHPCdrInfoes set of the context supplied to the constructor. No method here saves, so changes
 * persist only when whoever owns that context saves it.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class CdrInfoRepository : IRepository<OCHPCdrInfo>
    {
        private MPPAEntities _db;

        public CdrInfoRepository(MPPAEntities db)
        {
            _db = db;
        }

        public OCHPCdrInfo Add(OCHPCdrInfo entity)
        {
            var cdrInfo = _db.OCHPCdrInfoes.Add(entity);
            return cdrInfo;
        }

        public OCHPCdrInfo Delete(OCHPCdrInfo entity)
        {
            var cdrInfo = _db.OCHPCdrInfoes.Remove(entity);
            return cdrInfo;
        }

        public void DeleteAll(Guid cdrInfoGuid)
        {
            // Matches on the Guid column, so every row carrying that value is removed together;
            // with no match the range is empty and nothing is marked.
            var entities = _db.OCHPCdrInfoes.Where(x => x.Guid == cdrInfoGuid);
            _db.OCHPCdrInfoes.RemoveRange(entities);
        }

        public OCHPCdrInfo Find(Guid guid)
        {
            var cdrInfo = _db.OCHPCdrInfoes.Find(guid);
            return cdrInfo;
        }

        public IQueryable<OCHPCdrInfo> GetAll()
        {
            var cdrInfo = _db.OCHPCdrInfoes;
            return cdrInfo;
        }
    }
}
