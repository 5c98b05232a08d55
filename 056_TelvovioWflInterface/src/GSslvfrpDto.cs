/*
 * Logic-free IGDto of four public GString fields, none of which the constructor sets.
 */
using Telvovio.General;
namespace Telvovio.Wfl.Interface
{
  public class GSslvfrpDto : IGDto
  {
	  public GString ixp ;
	  public GString ixs_frm_gform ;
	  public GString ixb ;
	  public GString nazev ;
		public GSslvfrpDto()
	  {
	  }
	}
}
