/*
 * Wraps the RolePermissions set of a shared context for use within this assembly only. Permissions
 * added or removed here are staged on that context and persist only when its owner saves.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    internal class RolePermissionRepository : IRepository<RolePermission>
    {
        private MPPAEntities _db;

        public RolePermissionRepository(MPPAEntities db)
        {
            _db = db;
        }

        public RolePermission Add(RolePermission entity)
        {
            var perm = _db.RolePermissions.Add(entity);
            return perm;
        }

        public RolePermission Delete(RolePermission entity)
        {
            var perm = _db.RolePermissions.Remove(entity);
            return perm;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public RolePermission Find(Guid guid)
        {
            // Looks the permission up by key.
            var perm = _db.RolePermissions.Find(guid);
            return perm;
        }

        public IQueryable<RolePermission> GetAll()
        {
            // Returns the set itself as an IQueryable so callers can filter it before enumeration.
            var perm = _db.RolePermissions;
            return perm;
        }
    }
}
