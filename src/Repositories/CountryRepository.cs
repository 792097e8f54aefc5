/*
 * Passes IRepository calls for Country straight to the Countries set of a caller-owned
 * MPPAEntities context, without saving.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class CountryRepository : IRepository<Country>
    {
        private MPPAEntities _db;

        public CountryRepository(MPPAEntities db)
        {
            _db = db;
        }

        public Country Add(Country entity)
        {
            // Returns the given instance, now tracked as Added. The insert happens on the
            // context's next SaveChanges.
            return _db.Countries.Add(entity);
        }

        public Country Delete(Country entity)
        {
            return _db.Countries.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public Country Find(Guid id)
        {
            return _db.Countries.Find(id);
        }

        public IQueryable<Country> GetAll()
        {
            return _db.Countries;
        }
    }
}
