/*
 * Passes IRepository calls for AspNetRole straight to the AspNetRoles set of a caller-owned
 * MPPAEntities context, leaving saving to that caller.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class AspNetRoleRepository : IRepository<AspNetRole>
    {
        private MPPAEntities _db;

        public AspNetRoleRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public AspNetRole Add(AspNetRole entity)
        {
            return _db.AspNetRoles.Add(entity);
        }

        public AspNetRole Delete(AspNetRole entity)
        {
            return _db.AspNetRoles.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();

        }

        public AspNetRole Find(Guid id)
        {
            // Find is given the Guid's string form, which is 36 lowercase characters with hyphens,
            // for example "0f8fad5b-d9cb-469f-a165-70867728950e". It returns null when no role has
            // that key.
            return _db.AspNetRoles.Find(id.ToString());
        }

        public IQueryable<AspNetRole> GetAll()
        {
            return _db.AspNetRoles;
        }
    }
}
