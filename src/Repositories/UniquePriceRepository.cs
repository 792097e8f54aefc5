using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    /// <summary>
    /// Keeps only the caller's context. Saving and disposing happen elsewhere.
    /// </summary>
    public class UniquePriceRepository : IRepository<UniquePrice>
    {
        private MPPAEntities _db;

        public UniquePriceRepository(MPPAEntities db)
        {
            _db = db;
        }

        public UniquePrice Add(UniquePrice entity)
        {
            throw new NotImplementedException();
        }

        public UniquePrice Delete(UniquePrice entity)
        {
            throw new NotImplementedException();
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public UniquePrice Find(Guid id)
        {
            throw new NotImplementedException();
        }

        public IQueryable<UniquePrice> GetAll()
        {
            // Returned unexecuted, so filters added by the caller run in the database.
            var uniquePrice = _db.UniquePrices;
            return uniquePrice;
        }
    }
}
