/*
 * Exposes the context's Transactions set through the generic repository interface for use within
 * this assembly only. Reads go through GetAll, which returns the set as a query on the context
 * handed to the constructor.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    internal class TransactionRepository : IRepository<Transaction>
    {
        private MPPAEntities _db;

        public TransactionRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public Transaction Add(Transaction entity)
        {
            throw new NotImplementedException();
        }

        public Transaction Delete(Transaction entity)
        {
            throw new NotImplementedException();
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public Transaction Find(Guid id)
        {
            throw new NotImplementedException();
        }

        public IQueryable<Transaction> GetAll()
        {
            // Returns the set uncopied, so callers compose their own filters before any rows are
            // read.
            var trx = _db.Transactions;
            return trx;
        }
    }
}
