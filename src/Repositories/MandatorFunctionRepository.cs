/*
 * Forwards mandator-function link records to the MandatorFunctions set of the context supplied at
 * construction, under the generic repository interface. The class holds only that context
 * reference and never saves it, so additions and removals are staged until the context's owner
 * persists them.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class MandatorFunctionRepository : IRepository<MandatorFunction>
    {
        private MPPAEntities _db;

        public MandatorFunctionRepository(MPPAEntities db)
        {
            _db = db;
        }

        public MandatorFunction Add(MandatorFunction entity)
        {
            var perm = _db.MandatorFunctions.Add(entity);
            return perm;
        }

        public MandatorFunction Delete(MandatorFunction entity)
        {
            var perm = _db.MandatorFunctions.Remove(entity);
            return perm;
        }

        public void DeleteAll(Guid UserId)
        {
            throw new NotImplementedException();
        }

        public MandatorFunction Find(Guid id)
        {
            // Key lookup on the set; the Guid passed in must be the record's key value.
            return _db.MandatorFunctions.Find(id);
        }

        public IQueryable<MandatorFunction> Get()
        {
            throw new NotImplementedException();
        }

        public IQueryable<MandatorFunction> GetAll()
        {
            // Returns the whole set as a query for callers to filter further.
            var perms = _db.MandatorFunctions;
            return perms;
        }
    }
}
