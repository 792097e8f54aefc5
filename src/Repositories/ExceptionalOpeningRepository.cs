/*
 * Wraps the context's ExceptionalOpenings set so exceptional openings can be added, removed, found
 * by key or queried through the generic repository interface. The context is supplied by the
 * caller and may be shared with other repositories; this class never saves it.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ExceptionalOpeningRepository : IRepository<ExceptionalOpening>
    {
        private MPPAEntities _db;

        public ExceptionalOpeningRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public ExceptionalOpening Add(ExceptionalOpening entity)
        {
            var eOpening = _db.ExceptionalOpenings.Add(entity);
            return eOpening;
        }

        public ExceptionalOpening Delete(ExceptionalOpening entity)
        {
            var eOpening = _db.ExceptionalOpenings.Remove(entity);
            return eOpening;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public ExceptionalOpening Find(Guid id)
        {
            var eOpening = _db.ExceptionalOpenings.Find(id);
            return eOpening;
        }

        public IQueryable<ExceptionalOpening> GetAll()
        {
            // Returns the set itself, so callers can compose further query operators before any
            // rows are read.
            var eOpenings = _db.ExceptionalOpenings;
            return eOpenings;
        }
    }
}
