/*
 * Passes IRepository calls for Card straight to the Cards set of a caller-supplied MPPAEntities
 * context, which holds every staged change until the caller saves it.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class CardRepository : IRepository<Card>
    {
        /// <summary>
        /// Created and disposed by the caller, so the context must stay alive for as long as this
        /// repository is used.
        /// </summary>
        private MPPAEntities _db;

        public CardRepository(MPPAEntities db)
        {
            _db = db;
        }

        public Card Add(Card entity)
        {
            return _db.Cards.Add(entity);
        }

        public Card Delete(Card entity)
        {
            return _db.Cards.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();

        }

        public Card Find(Guid id)
        {
            return _db.Cards.Find(id);
        }

        public IQueryable<Card> GetAll()
        {
            return _db.Cards;
        }
    }
}
