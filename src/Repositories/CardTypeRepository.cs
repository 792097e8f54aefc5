/*
 * Gives IRepository access to the CardTypes set of a caller-owned MPPAEntities context without
 * saving changes.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class CardTypeRepository : IRepository<CardType>
    {
        private MPPAEntities _db;

        public CardTypeRepository(MPPAEntities db)
        {
            _db = db;
        }

        public CardType Add(CardType entity)
        {
            return _db.CardTypes.Add(entity);
        }

        public CardType Delete(CardType entity)
        {
            return _db.CardTypes.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();

        }

        public CardType Find(Guid id)
        {
            // Queries the Guid column instead of using DbSet.Find. Every call hits the database,
            // card types that were added but not saved are missed, and the result is null when
            // nothing matches.
            return _db.CardTypes.Where(x => x.Guid == id).FirstOrDefault();
        }

        public IQueryable<CardType> GetAll()
        {
            return _db.CardTypes;
        }
    }
}
