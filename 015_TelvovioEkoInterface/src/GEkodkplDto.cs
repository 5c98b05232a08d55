/*
 * Row DTO tagged GTable("Seznam") with no GKey field; it shares the ixp and radek_pde pair with
 * GEkospdeDto, and each of its three strings has a GLength limit.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	[GTable("Seznam")]
	public class GEkodkplDto : IGDto
	{
		[GLength(12)]
		public GString ixp;
		public GInt32 radek_pde;
		public GInt16 typ_klas;
		[GLength(15)]
		public GString kod_klas;
		public GInt16 dan_typ;
		public GDecimal dan_proc;
		public GDecimal c_z;
		public GDecimal c_d;
		public GInt16 radek_z;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
	}
}
