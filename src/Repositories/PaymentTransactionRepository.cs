/*
 * Provides payment transactions from the context's PaymentTransactions set; being internal, it is
 * usable only within this assembly. Besides the interface members it adds a lookup by token
 * string, so a call with a string argument binds to that overload rather than the Guid one.
 * Changes are not saved here.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    internal class PaymentTransactionRepository : IRepository<PaymentTransaction>
    {
        private MPPAEntities _db;

        public PaymentTransactionRepository(MPPAEntities db)
        {
            _db = db;
        }

        public PaymentTransaction Add(PaymentTransaction entity)
        {
            var pt = _db.PaymentTransactions.Add(entity);
            return pt;
        }

        public PaymentTransaction Delete(PaymentTransaction entity)
        {
            var pt = _db.PaymentTransactions.Remove(entity);
            return pt;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public PaymentTransaction Find(string token)
        {
            // Filters on the Token column and returns the first match, or null when no transaction
            // carries that token.
            var pt = _db.PaymentTransactions.Where(x => x.Token == token).FirstOrDefault();
            return pt;
        }

        public PaymentTransaction Find(Guid id)
        {
            throw new NotImplementedException();
        }

        public IQueryable<PaymentTransaction> GetAll()
        {
            // Returns the whole set as an IQueryable for further composition by the caller.
            var pt = _db.PaymentTransactions;
            return pt;
        }
    }
}
