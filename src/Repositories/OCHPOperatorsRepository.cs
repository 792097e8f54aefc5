/*
 * Exposes OCHP operators through the generic repository interface, translating the Guid arguments
 * into strings because the set is looked up with a string key. Changes are staged on the caller's
 * context and not saved here.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class OCHPOperatorsRepository : IRepository<OCHPOperator>
    {
        private MPPAEntities _db;

        public OCHPOperatorsRepository(MPPAEntities db)
        {
            _db = db;
        }

        public OCHPOperator Add(OCHPOperator entity)
        {
            var ochpOperator = _db.OCHPOperators.Add(entity);
            return ochpOperator;
        }

        public OCHPOperator Delete(OCHPOperator entity)
        {
            var ochpOperator = _db.OCHPOperators.Remove(entity);
            return ochpOperator;
        }

        public void DeleteAll(Guid operatorGuid)
        {
            // The Guid is formatted with ToString(), which gives lowercase hyphenated hex such as
            // "3f2504e0-4f89-11d3-9a0c-0305e82c3301", so only keys stored in exactly that form are
            // found.
            var ochpOperator = _db.OCHPOperators.Find(operatorGuid.ToString());
            _db.OCHPOperators.Remove(ochpOperator);
        }

        public OCHPOperator Find(Guid guid)
        {
            // Uses the same ToString() conversion as DeleteAll, so both methods find the same
            // operator for a given Guid.
            var ochpOperator = _db.OCHPOperators.Find(guid.ToString());
            return ochpOperator;
        }

        public IQueryable<OCHPOperator> GetAll()
        {
            var ochpOperators = _db.OCHPOperators;
            return ochpOperators;
        }
    }
}
