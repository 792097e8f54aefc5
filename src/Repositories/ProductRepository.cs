/*
 * Wraps the context's Products set behind the generic repository interface for use within this
 * assembly only. Adds and removals are staged on the shared context and persist only when its
 * owner saves.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    internal class ProductRepository : IRepository<Product>
    {
        private MPPAEntities _db;

        public ProductRepository(MPPAEntities db)
        {
            _db = db;
        }

        public Product Add(Product entity)
        {
            var product = _db.Products.Add(entity);
            return product;
        }

        public Product Delete(Product entity)
        {
            var product = _db.Products.Remove(entity);
            return product;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public Product Find(Guid guid)
        {
            // Looks the product up by key.
            var product = _db.Products.Find(guid);
            return product;
        }

        public IQueryable<Product> GetAll()
        {
            // Returns the full set as a composable query.
            var products = _db.Products;
            return products;
        }
    }
}
