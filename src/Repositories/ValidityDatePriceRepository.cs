/*
 * Forwards validity-date price records to the ValidityDatePrices set of the context passed to the
 * constructor. The class holds only that context and calls no save, so prices added or removed
 * here persist only when the shared context is saved.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ValidityDatePriceRepository : IRepository<ValidityDatePrice>
    {
        private MPPAEntities _db;

        public ValidityDatePriceRepository(MPPAEntities db)
        {
            _db = db;
        }

        public ValidityDatePrice Add(ValidityDatePrice entity)
        {
            var validityDatePrice = _db.ValidityDatePrices.Add(entity);
            return validityDatePrice;
        }

        public ValidityDatePrice Delete(ValidityDatePrice entity)
        {
            var validityDatePrice = _db.ValidityDatePrices.Remove(entity);
            return validityDatePrice;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public ValidityDatePrice Find(Guid id)
        {
            // Filters on the Guid column rather than using a key lookup, so it returns null when
            // no price has that Guid and only the first match if several do.
            var validityDatePrice = _db.ValidityDatePrices.Where(x => x.Guid == id).FirstOrDefault();
            return validityDatePrice;
        }

        public IQueryable<ValidityDatePrice> GetAll()
        {
            // Returns the set itself as an IQueryable for callers to narrow.
            var validityDatePrice = _db.ValidityDatePrices;
            return validityDatePrice;
        }
    }
}
