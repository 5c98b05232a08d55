/*
 * Three filter keys with implicit values 0, 1 and 2 in declaration order.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum GIisspStavRezervacePolozkaFilter
	{
		ixs_hpr,
		id_hdr,
		id_hdr_ris
	}
}
