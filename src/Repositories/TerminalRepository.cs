/*
 * Wraps the context's Terminals set behind the generic repository interface, usable only within
 * this assembly. Additions and removals are staged on the caller's context and are not saved here.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    internal class TerminalRepository : IRepository<Terminal>
    {
        private MPPAEntities _db;

        public TerminalRepository(MPPAEntities db)
        {
            _db = db;
        }

        public Terminal Add(Terminal entity)
        {
            var terminal = _db.Terminals.Add(entity);
            return terminal;
        }

        public Terminal Delete(Terminal entity)
        {
            var terminal = _db.Terminals.Remove(entity);
            return terminal;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public Terminal Find(Guid guid)
        {
            // Looks the terminal up by key.
            var terminal = _db.Terminals.Find(guid);
            return terminal;
        }

        public IQueryable<Terminal> GetAll()
        {
            // Returns the set itself so callers can filter terminals before the query runs.
            var terminals = _db.Terminals;
            return terminals;
        }
    }
}
