/*
 * Exposes Function records through the generic repository interface by forwarding to the context's
 * Functions set. It works on the caller's context and does not save it, so persisting added or
 * removed functions is the caller's job.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class FunctionRepository : IRepository<Function>
    {
        private MPPAEntities _db;

        public FunctionRepository(MPPAEntities db)
        {
            _db = db;
        }

        public Function Add(Function entity)
        {
            var fct = _db.Functions.Add(entity);
            return fct;
        }

        public Function Delete(Function entity)
        {
            var fct = _db.Functions.Remove(entity);
            return fct;
        }

        public void DeleteAll(Guid UserId)
        {
            throw new NotImplementedException();
        }

        public Function Find(Guid id)
        {
            // Looks the function up by key; the result is returned without further checks.
            return _db.Functions.Find(id);
        }

        public IQueryable<Function> Get()
        {
            throw new NotImplementedException();
        }

        public IQueryable<Function> GetAll()
        {
            var fcts = _db.Functions;
            return fcts;
        }
    }
}
