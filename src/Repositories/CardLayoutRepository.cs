/*
 * Gives IRepository access to CardLayouts in a caller-owned MPPAEntities context without saving
 * changes.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class CardLayoutRepository : IRepository<CardLayout>
    {
        private MPPAEntities _db;

        public CardLayoutRepository(MPPAEntities db)
        {
            _db = db;
        }

        public CardLayout Add(CardLayout entity)
        {
            return _db.CardLayouts.Add(entity);
        }

        public CardLayout Delete(CardLayout entity)
        {
            return _db.CardLayouts.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();

        }

        public CardLayout Find(Guid id)
        {
            // The lookup is a query on the Guid column rather than DbSet.Find. It therefore always
            // goes to the database, cannot see layouts that were added but not yet saved, and
            // returns null when no row matches.
            return _db.CardLayouts.Where(x => x.Guid == id).FirstOrDefault();
        }

        public IQueryable<CardLayout> GetAll()
        {
            return _db.CardLayouts;
        }
    }
}
