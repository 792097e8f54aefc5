/*
 * Manages OCHP endpoints on the context's OCHPEndpoints set, adding overloads beyond the generic
 * interface: a bulk removal that takes an existing query, and a lookup by access token next to the
 * key lookup. A call with a string argument binds to the token overload of Find and a Guid
 * argument binds to the key overload. Nothing here saves.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class OCHPEndpointRepository : IRepository<OCHPEndpoint>
    {
        private MPPAEntities _db;

        public OCHPEndpointRepository(MPPAEntities db)
        {
            _db = db;
        }

        public OCHPEndpoint Add(OCHPEndpoint entity)
        {
            var endpoint = _db.OCHPEndpoints.Add(entity);
            return endpoint;
        }

        public OCHPEndpoint Delete(OCHPEndpoint entity)
        {
            var endpoint = _db.OCHPEndpoints.Remove(entity);
            return endpoint;
        }

        /// <summary>
        /// Removes whatever rows the caller's query yields, so the filter is decided by the caller;
        /// an empty query removes nothing.
        /// </summary>
        public void DeleteAll(IQueryable<OCHPEndpoint> entities)
        {
            _db.OCHPEndpoints.RemoveRange(entities);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public OCHPEndpoint Find(string accessToken)
        {
            // Matches on AccessToken and returns the first hit, or null when no endpoint has that
            // token.
            var ochpEndpoint = _db.OCHPEndpoints.Where(x => x.AccessToken == accessToken).FirstOrDefault();
            return ochpEndpoint;
        }

        public OCHPEndpoint Find(Guid id)
        {
            return _db.OCHPEndpoints.Find(id);
        }

        public IQueryable<OCHPEndpoint> GetAll()
        {
            var endpoint = _db.OCHPEndpoints;
            return endpoint;
        }
    }
}
