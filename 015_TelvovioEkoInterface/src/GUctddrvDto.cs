/*
 * Carries one Seznam row whose required fields are uea, ueb, ixs_sud, pov_sud, aktivita, dat_zmena
 * and zmenu_prov. Its value comes in typed slots (sud_num, sud_text, sud_date, sud_dec) beside
 * hodnota.
 */
using Telvovio.General;
using Telvovio.Report.Interface;

namespace Telvovio.Eko.Interface
{
	[GTable("Seznam")]
	public class GUctddrvDto: IGDto
	{
		[GRequired]
		[GLength(3)]
		public GString uea = null;
		[GRequired]
		[GLength(4)]
		public GString ueb = null;
		[GRequired]
		[GLength(12)]
		public GString ixs_sud = null;
		[GRequired]
		public GInt16 pov_sud = null;
		public GInt32 sud_num = null;
		[GLength(254)]
		public GString sud_text = null;
		public GDateTime sud_date = null;
		public GDecimal sud_dec = null;
		public GString hodnota = null;
		[GRequired]
		public GInt16 aktivita = null;
		[GRequired]
		public GDateTime dat_zmena = null;
		[GRequired]
		[GLength(12)]
		public GString zmenu_prov = null;
		public GString zkratka = null;
		public GString nazev = null;
		public GInt16 typ_sud;
		public GInt16 pov_sud_def;
		public GString typ_sud_txt = null;
		public GInt32 count_druh_sud = null;
		public GInt16 tz;
		public GString sud_rep = null;
		public GInt16 typ_default = null;
		/// <summary>
		/// ico, ucs, uea_reg and ueb_reg carry the same GLength limits as the fields of the same
		/// names in GRegistrZPDto.
		/// </summary>
		[GLength(10)]
		public GString ico = null;
		[GLength(10)]
		public GString ucs = null;
		[GLength(3)]
		public GString uea_reg = null;
		[GLength(4)]
		public GString ueb_reg = null;
	}
}
