/*
 * Delegates session records to the Sessions set of a caller-supplied context; being internal, it
 * is usable only within this assembly. It never saves, so staged changes persist when the
 * context's owner saves.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    internal class SessionRepository : IRepository<Session>
    {
        private MPPAEntities _db;

        public SessionRepository(MPPAEntities db)
        {
            _db = db;
        }

        public Session Add(Session entity)
        {
            var session = _db.Sessions.Add(entity);
            return session;
        }

        public Session Delete(Session entity)
        {
            var session = _db.Sessions.Remove(entity);
            return session;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public Session Find(Guid guid)
        {
            // Key lookup by Guid on the Sessions set.
            var session = _db.Sessions.Find(guid);
            return session;
        }

        public IQueryable<Session> GetAll()
        {
            // Returns the full set as a composable query.
            var sessions = _db.Sessions;
            return sessions;
        }
    }
}
