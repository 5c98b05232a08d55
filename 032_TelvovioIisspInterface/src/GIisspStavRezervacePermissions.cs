/*
 * A GPermissionSet with two GPermission entries, LzeUzavrit and LzeOtevrit, held by
 * GIisspStavRezervaceDto.Permissions.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
  public class GIisspStavRezervacePermissions : GPermissionSet
  {
    public GPermission LzeUzavrit;
    public GPermission LzeOtevrit;
  }
}
