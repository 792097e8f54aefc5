/*
 * Exposes the Receipts set of a shared MPPAEntities context; Add and Delete only stage changes
 * saved later through that context, and DeleteAll is refused with NotSupportedException.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    internal class ReceiptRepository : IRepository<Receipt>
    {
        private MPPAEntities _db;

        public ReceiptRepository(MPPAEntities db)
        {
            _db = db;
        }

        public Receipt Add(Receipt entity)
        {
            Receipt r = _db.Receipts.Add(entity);
            return r;
        }

        public Receipt Delete(Receipt entity)
        {
            Receipt r = _db.Receipts.Remove(entity);
            return r;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotSupportedException();
        }

        public Receipt Find(Guid id)
        {
            // A LINQ query rather than DbSet.Find, so it runs against the database and misses
            // receipts added but not yet saved.
            Receipt r = _db.Receipts.Where(x => x.Guid == id).FirstOrDefault();
            return r;
        }

        public IQueryable<Receipt> GetAll()
        {
            DbSet<Receipt> r = _db.Receipts;

            return r;
        }
    }
}
