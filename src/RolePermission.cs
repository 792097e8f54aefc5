/*
 * Grants one module permission to one role; the role key is a string, while the permission key is
 * a required Guid.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class RolePermission
    {
        public System.Guid Guid { get; set; }
        public string RoleGuid { get; set; }
        public System.Guid ModulePermissionGuid { get; set; }
    
        public virtual AspNetRole AspNetRole { get; set; }
        public virtual ModulePermission ModulePermission { get; set; }
    }
}
