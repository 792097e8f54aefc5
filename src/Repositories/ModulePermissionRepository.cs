/*
 * Forwards module permission records to the ModulePermissions set of the context given to the
 * constructor. The repository keeps only that context reference and calls no save, so added or
 * removed permissions are persisted only when the caller saves the shared context.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ModulePermissionRepository : IRepository<ModulePermission>
    {
        private MPPAEntities _db;

        public ModulePermissionRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public ModulePermission Add(ModulePermission entity)
        {
            var modulePermission = _db.ModulePermissions.Add(entity);
            return modulePermission;
        }

        public ModulePermission Delete(ModulePermission entity)
        {
            var modulePermission = _db.ModulePermissions.Remove(entity);
            return modulePermission;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public ModulePermission Find(Guid guid)
        {
            // Looks the permission up by its key value.
            var modulePermission = _db.ModulePermissions.Find(guid);
            return modulePermission;
        }

        public IQueryable<ModulePermission> GetAll()
        {
            // Returns the set itself as an IQueryable so callers can narrow it before anything is
            // enumerated.
            var modulePermissions = _db.ModulePermissions;
            return modulePermissions;
        }
    }
}
