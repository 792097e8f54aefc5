/*
 * Maps exceptional closings onto the generic repository interface by delegating to the context's
 * ExceptionalClosings set. The context comes from the caller and nothing here saves it, so several
 * repositories built on one context can stage changes that are persisted together.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ExceptionalClosingRepository : IRepository<ExceptionalClosing>
    {
        private MPPAEntities _db;

        public ExceptionalClosingRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public ExceptionalClosing Add(ExceptionalClosing entity)
        {
            var ec = _db.ExceptionalClosings.Add(entity);
            return ec;
        }

        public ExceptionalClosing Delete(ExceptionalClosing entity)
        {
            var c = _db.ExceptionalClosings.Remove(entity);
            return c;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public ExceptionalClosing Find(Guid id)
        {
            // Uses the set's key lookup rather than a column filter.
            var c = _db.ExceptionalClosings.Find(id);
            return c;
        }

        public IQueryable<ExceptionalClosing> GetAll()
        {
            var c = _db.ExceptionalClosings;
            return c;
        }
    }
}
