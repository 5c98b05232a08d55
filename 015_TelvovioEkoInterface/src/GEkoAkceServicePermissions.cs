/*
 * Collects six GPermission fields in a GPermissionSet subclass; compared with GEkoAkcePermissions,
 * it has LzeVytvorit and lacks LzeCist and JsemVlastnik.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
  public class GEkoAkceServicePermissions : GPermissionSet
  {
    public GPermission LzeVytvorit;
    public GPermission LzeEditovat;

    public GPermission LzeMazat;

    public GPermission LzePredat;
    public GPermission LzePrevzit;
    public GPermission LzePreevidovat;
  }
}
