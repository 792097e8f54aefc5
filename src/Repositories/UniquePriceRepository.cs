/*
 * Delegates unique price records to the UniquePrices set of a caller-supplied context, returning
 * the set's results directly. Nothing here saves, so changes persist only when the context's owner
 * saves them.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class UniquePriceRepository : IRepository<UniquePrice>
    {
        private MPPAEntities _db;

        public UniquePriceRepository(MPPAEntities db)
        {
            _db = db;
        }

        public UniquePrice Add(UniquePrice entity)
        {
            return _db.UniquePrices.Add(entity);
        }

        public UniquePrice Delete(UniquePrice entity)
        {
            return _db.UniquePrices.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public UniquePrice Find(Guid id)
        {
            // Key lookup by Guid.
            return _db.UniquePrices.Find(id);
        }

        public IQueryable<UniquePrice> GetAll()
        {
            // Returns the whole set as a composable query.
            var uniquePrice = _db.UniquePrices;
            return uniquePrice;
        }
    }
}
