/*
 * Gives IRepository access to ActiveTransactionRepository's TransactionActiveStatu rows by passing
 * each call straight to the TransactionActiveStatus set of a caller-supplied MPPAEntities context.
 * Add and Delete only change tracking state, and no method here calls SaveChanges, so the caller
 * must save the context to write anything.
 */
using System;
using System.Linq;
using com.selvenex.services.mppa.datamodel.Interfaces;


namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ActiveTransactionRepository : IRepository<TransactionActiveStatu>
    {
        private MPPAEntities _db;
        public ActiveTransactionRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public TransactionActiveStatu Add(TransactionActiveStatu entity)
        {
            return _db.TransactionActiveStatus.Add(entity);
        }

        public TransactionActiveStatu Delete(TransactionActiveStatu entity)
        {
            return _db.TransactionActiveStatus.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public TransactionActiveStatu Find(Guid id)
        {
            // Find looks first among entities the context already tracks, then queries by primary
            // key, and returns null when no row has that key.
            return _db.TransactionActiveStatus.Find(id);
        }

        public IQueryable<TransactionActiveStatu> GetAll()
        {
            return _db.TransactionActiveStatus;
        }

    }
}
