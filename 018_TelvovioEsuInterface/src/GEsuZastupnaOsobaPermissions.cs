/*
 * Permission set holding a single GPermission named LzeEditovat.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface {
  public class GEsuZastupnaOsobaPermissions : GPermissionSet {
    public GPermission LzeEditovat;
  }
}
