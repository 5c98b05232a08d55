/*
 * Row DTO tagged GTable("Seznam") holding ixs_kon plus string, date and int16 members, none of
 * them marked GKey or GRequired.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	[GTable("Seznam")]
	public class GUctRozskonDto : IGDto
	{
		[GLength(12)]
		public GString ixs_kon;
		public GInt16 aktivita;
		[GLength(30)]
		public GString kod;
		[GLength(16)]
		public GString zkratka;
		[GLength(254)]
		public GString nazev;
		[GLength(50)]
		public GString poznamka;
		public GDate dat_od;
		public GDate dat_do;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
		public GInt16 typ_kon;
		public GInt16 k_v;
		[GLength(12)]
		public GString ixs_fun;
		public GString vlastnik;

		/// <summary>
		/// typAg is the only member with an explicit initializer and stays 0 until set; vlastnik,
		/// unlike the other strings, has no GLength.
		/// </summary>
		public GInt16 typAg = 0;
	}
}
