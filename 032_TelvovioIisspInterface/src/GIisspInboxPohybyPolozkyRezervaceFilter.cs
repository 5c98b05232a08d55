/*
 * Three filter keys with implicit values 0 to 2 in declaration order.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum GIisspInboxPohybyPolozkyRezervaceFilter
	{
		id_volani_ssp,
		radek_ik,
		radek_pol
	}
}
