/*
 * Extends GPermissionSet with two GPermission public fields, CanInsertMainAttachment and
 * CanInsertAttachment.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GIxsAttachmentPermissions : GPermissionSet
    {
        public GPermission CanInsertMainAttachment;
        public GPermission CanInsertAttachment;
    }
}
