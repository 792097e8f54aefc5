/*
 * Forwards product-to-pump link records to the ProductPumpLinks set of the context given at
 * construction. Being internal, it is usable only inside this assembly, and it calls no save, so
 * the context's owner persists any changes.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    internal class ProductPumpRepository : IRepository<ProductPumpLink>
    {
        private MPPAEntities _db;

        public ProductPumpRepository(MPPAEntities db)
        {
            _db = db;
        }

        public ProductPumpLink Add(ProductPumpLink entity)
        {
            var ppl = _db.ProductPumpLinks.Add(entity);
            return ppl;
        }

        public ProductPumpLink Delete(ProductPumpLink entity)
        {
            var ppl = _db.ProductPumpLinks.Remove(entity);
            return ppl;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public ProductPumpLink Find(Guid guid)
        {
            // Key lookup by Guid on the link set.
            var ppl = _db.ProductPumpLinks.Find(guid);
            return ppl;
        }

        public IQueryable<ProductPumpLink> GetAll()
        {
            // Returns the set itself so callers can filter the links before enumeration.
            var ppls = _db.ProductPumpLinks;
            return ppls;
        }
    }
}
