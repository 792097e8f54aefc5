/*
 * Exposes the AspNetUsers set through the generic repository interface, adapting the interface's
 * Guid argument to the string Id column. Changes are staged on the caller's context and not saved
 * here.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class UserRepository : IRepository<AspNetUser>
    {
        private MPPAEntities _db;

        public UserRepository(MPPAEntities db)
        {
            _db = db;
        }

        public AspNetUser Add(AspNetUser entity)
        {
            var user = _db.AspNetUsers.Add(entity);
            return user;
        }

        public AspNetUser Delete(AspNetUser entity)
        {
            var user = _db.AspNetUsers.Remove(entity);
            return user;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public AspNetUser Find(Guid id)
        {
            // Compares against id.ToString(), which yields lowercase hyphenated hex such as
            // "3f2504e0-4f89-11d3-9a0c-0305e82c3301", so a user is found only if the stored Id
            // matches that text; otherwise the result is null.
            var user = _db.AspNetUsers.Where(x => x.Id == id.ToString()).FirstOrDefault();
            return user;
        }

        public IQueryable<AspNetUser> GetAll()
        {
            var users = _db.AspNetUsers;
            return users;
        }
    }
}
