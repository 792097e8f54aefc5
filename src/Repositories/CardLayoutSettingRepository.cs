/*
 * Forwards IRepository calls for CardLayoutSetting to the CardLayoutSettings set of a shared
 * MPPAEntities context, which the caller saves.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class CardLayoutSettingRepository : IRepository<CardLayoutSetting>
    {
        private MPPAEntities _db;

        public CardLayoutSettingRepository(MPPAEntities db)
        {
            _db = db;
        }

        public CardLayoutSetting Add(CardLayoutSetting entity)
        {
            // Returns the same instance it was given, now tracked as Added. The row is inserted on
            // the context's next SaveChanges.
            return _db.CardLayoutSettings.Add(entity);
        }

        public CardLayoutSetting Delete(CardLayoutSetting entity)
        {
            // Remove marks the entity Deleted. Entity Framework throws InvalidOperationException
            // if the entity is not tracked by or attached to this context.
            return _db.CardLayoutSettings.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();

        }

        public CardLayoutSetting Find(Guid id)
        {
            return _db.CardLayoutSettings.Find(id);
        }

        public IQueryable<CardLayoutSetting> GetAll()
        {
            return _db.CardLayoutSettings;
        }
    }
}
