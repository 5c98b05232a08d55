/*
 * Logic-free IGDto of public G-typed fields. The empty constructor sets nothing.
 */
using Telvovio.General;
namespace Telvovio.Wfl.Interface
{
  public class GSslvfrmDto : IGDto
  {
	  public GString ixs_typ ;
	  public GString ixs_frm_gform ;
	  public GInt16 priz_uloz_form ;
	  public GString nazev ;
	  public GInt16 s_vychozi ;
	  public GInt32 pocet ;
		public GSslvfrmDto()
	  {
	  }
	}
}
