/*
 * Forwards IRepository calls for CardAlia entities to the CardAlias set of a caller-supplied
 * MPPAEntities context. Add and Delete change only that context's tracking state.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class CardAliasRepository : IRepository<CardAlia>
    {
        private MPPAEntities _db;

        public CardAliasRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public CardAlia Add(CardAlia entity)
        {
            return _db.CardAlias.Add(entity);
        }

        public CardAlia Delete(CardAlia entity)
        {
            return _db.CardAlias.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();

        }

        public CardAlia Find(Guid id)
        {
            // Checks entities already tracked by the context before querying the database, and
            // returns null when the key is absent.
            return _db.CardAlias.Find(id);
        }

        public IQueryable<CardAlia> GetAll()
        {
            return _db.CardAlias;
        }
    }
}
