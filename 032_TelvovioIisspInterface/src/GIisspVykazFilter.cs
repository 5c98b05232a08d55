/*
 * Eight filter keys, implicitly numbered 0 to 7 in declaration order.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum GIisspVykazFilter
	{
		id_inbox_ssp,
		isp_fim,
		rok,
		mesic_do,
		vykaz_typ,
		priz_vyzvednuto,
		priz_chybne,
		vykaz_typ_iissp
	}
}
