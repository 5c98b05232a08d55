/*
 * Row DTO bound to the table SeznamVeci in which por_cislo, dat_zmena and zmenu_prov are marked
 * GRequired, while ixs_fun and vec are only length-limited.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	[GTable( "SeznamVeci" )]
	public class SeznamVeciDto: IGDto
	{
		[GLength( 12 )]
		public GString ixs_fun;
		[GRequired]
		public GInt16 por_cislo;
		[GLength( 100 )]
		public GString vec;
		[GRequired]
		public GDateTime dat_zmena;
		[GRequired]
		[GLength( 12 )]
		public GString zmenu_prov;
	}
}
