/*
 * Exposes the CardImportHistories set of a shared MPPAEntities context through IRepository. Each
 * method is a direct call to Entity Framework, and nothing is saved here.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class CardImportHistoryRepository : IRepository<CardImportHistory>
    {
        private MPPAEntities _db;
        public CardImportHistoryRepository(MPPAEntities db)
        {
            _db = db;
        }

        public CardImportHistory Add(CardImportHistory entity)
        {
            return _db.CardImportHistories.Add(entity);
        }

        public CardImportHistory Delete(CardImportHistory entity)
        {
            return _db.CardImportHistories.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public CardImportHistory Find(Guid id)
        {
            return _db.CardImportHistories.Find(id);
        }

        public IQueryable<CardImportHistory> GetAll()
        {
            // Returning the set as IQueryable keeps queries deferred. Filters and ordering that
            // callers add are translated to SQL and run only when the result is enumerated.
            return _db.CardImportHistories;
        }
    }
}
