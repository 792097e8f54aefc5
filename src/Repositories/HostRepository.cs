/*
 * Gives access to hosts through the generic repository interface, delegating to the Hosts set of a
 * caller-supplied context that this class never saves.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class HostRepository : IRepository<Host>
    {
        private MPPAEntities _db;

        public HostRepository(MPPAEntities db)
        {
            _db = db;
        }

        public Host Add(Host entity)
        {
            var host = _db.Hosts.Add(entity);
            return host;
        }

        public Host Delete(Host entity)
        {
            var host = _db.Hosts.Remove(entity);
            return host;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public Host Find(Guid guid)
        {
            // Filters on the Guid column instead of a key lookup: null when no host matches, the
            // first one when several do.
            var host = _db.Hosts.Where(x => x.Guid == guid).FirstOrDefault();
            return host;
        }

        public IQueryable<Host> GetAll()
        {
            var hosts = _db.Hosts;
            return hosts;
        }
    }
}
