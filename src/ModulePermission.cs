/*
 * Permission keyed by Guid, reached from RolePermission through ModulePermissionGuid.
 */
using System;

namespace com.selvenex.services.mppa.datamodel
{
    public partial class ModulePermission
    {
        public System.Guid Guid { get; set; }
    }
}
