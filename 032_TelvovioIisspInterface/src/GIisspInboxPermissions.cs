/*
 * A GPermissionSet with two GPermission entries, LzePrevzit and LzeStorno, held by
 * GIisspInboxDto.Permissions.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
  public class GIisspInboxPermissions : GPermissionSet
  {
    public GPermission LzePrevzit;
    public GPermission LzeStorno;
  }
}
