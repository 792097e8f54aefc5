/*
 * Wraps the Mandators set of a shared context behind the generic repository interface. Being
 * internal, it can be constructed only from within this assembly. It does not save, so staged
 * changes persist only when the context is saved.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    internal class MandatorRepository : IRepository<Mandator>
    {
        private MPPAEntities _db;

        public MandatorRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public Mandator Add(Mandator entity)
        {
            var tenant = _db.Mandators.Add(entity);
            return tenant;
        }

        public Mandator Delete(Mandator entity)
        {
            var tenant = _db.Mandators.Remove(entity);
            return tenant;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public Mandator Find(Guid guid)
        {
            // Key lookup by the Guid passed in.
            var tenant = _db.Mandators.Find(guid);
            return tenant;
        }

        public IQueryable<Mandator> GetAll()
        {
            var tenants = _db.Mandators;
            return tenants;
        }
    }
}
