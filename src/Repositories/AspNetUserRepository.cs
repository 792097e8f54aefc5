/*
 * Passes IRepository calls for AspNetUser straight to the AspNetUsers set of a caller-owned
 * MPPAEntities context, leaving saving to that caller.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class AspNetUserRepository : IRepository<AspNetUser>
    {
        private MPPAEntities _db;

        public AspNetUserRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public AspNetUser Add(AspNetUser entity)
        {
            return _db.AspNetUsers.Add(entity);
        }

        public AspNetUser Delete(AspNetUser entity)
        {
            return _db.AspNetUsers.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();

        }

        public AspNetUser Find(Guid id)
        {
            // The Guid is converted with ToString into 36 lowercase characters with hyphens before
            // the key lookup. Only a user whose key has exactly that form is found; otherwise the
            // result is null.
            return _db.AspNetUsers.Find(id.ToString());
        }

        public IQueryable<AspNetUser> GetAll()
        {
            return _db.AspNetUsers;
        }
    }
}
