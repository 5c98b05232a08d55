/*
 * Groups five GPermission fields into a GPermissionSet, and GIisspVykazDto holds one instance of
 * it on each record.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
  public class GIisspVykazPermissions: GPermissionSet 
	{
    public GPermission LzeGenerovat; 
    public GPermission LzePrevzit; 
    public GPermission LzeStornovat;
    public GPermission LzePorovnat;
		public GPermission LzeZobrazit;
  };
}
