/*
 * Exposes CardSystemTypes from a shared MPPAEntities context through IRepository. Each method is a
 * single Entity Framework call, and none of them saves.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class CardSystemTypeRepository : IRepository<CardSystemType>
    {
        private MPPAEntities _db;

        public CardSystemTypeRepository(MPPAEntities db)
        {
            _db = db;
        }

        public CardSystemType Add(CardSystemType entity)
        {
            return _db.CardSystemTypes.Add(entity);
        }

        public CardSystemType Delete(CardSystemType entity)
        {
            // The row is only marked Deleted; it leaves the database on SaveChanges. An entity not
            // tracked by this context makes Remove throw.
            return _db.CardSystemTypes.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();

        }

        public CardSystemType Find(Guid id)
        {
            return _db.CardSystemTypes.Find(id);
        }

        public IQueryable<CardSystemType> GetAll()
        {
            return _db.CardSystemTypes;
        }
    }
}
