/*
 * Exposes admin settings records through the generic repository interface, returning the results
 * of the context's SettingsForAdmins set calls directly. The context is shared with the caller and
 * not saved here, so changes persist only when its owner saves.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class SettingsRepository : IRepository<SettingsForAdmin>
    {
        private MPPAEntities _db;

        public SettingsRepository(MPPAEntities db)
        {
            _db = db;
        }

        public SettingsForAdmin Add(SettingsForAdmin entity)
        {
            return _db.SettingsForAdmins.Add(entity);
        }

        public SettingsForAdmin Delete(SettingsForAdmin entity)
        {
            return _db.SettingsForAdmins.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public SettingsForAdmin Find(Guid id)
        {
            // Key lookup by Guid.
            return _db.SettingsForAdmins.Find(id);
        }

        public IQueryable<SettingsForAdmin> GetAll()
        {
            // Returns the set itself, leaving filtering to the caller.
            var settings = _db.SettingsForAdmins;
            return settings;
        }
    }
}
