/*
 * Collects seven GPermission fields, LzeCist through JsemVlastnik, into a GPermissionSet subclass;
 * none of them has an initializer.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
  public class GEkoAkcePermissions : GPermissionSet
  {
    public GPermission LzeCist;
    public GPermission LzeEditovat;

    public GPermission LzeMazat;

    public GPermission LzePredat;
    public GPermission LzePrevzit;
    public GPermission LzePreevidovat;

    public GPermission JsemVlastnik;
  }
}
