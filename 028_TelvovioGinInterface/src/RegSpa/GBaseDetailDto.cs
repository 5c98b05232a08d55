/*
 * Gives detail DTOs a Permissions member, a GPermissionSet subtype with four GPermission fields
 * for create, update, delete and restore.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface.RegSpa
{
    public class GBaseDetailDto : IGDto
    {
        public GBaseDetailPermissions Permissions;

    }

    public class GBaseDetailPermissions : GPermissionSet
    {
        public GPermission CanCreate;
        public GPermission CanUpdate;
        public GPermission CanDelete;
        public GPermission CanRestore;
    }
}
