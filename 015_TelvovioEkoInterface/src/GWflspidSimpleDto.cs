/*
 * Row DTO tagged GTable("Seznam") keyed by the required ixp. The members from historickyZapis
 * onward carry no GRequired, and apart from ac (30) they carry no GLength.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	[GTable("Seznam")]
	public class GWflspidSimpleDto : IGDto
	{
		[GKey, GRequired, GLength(12)]
		public GString ixp;
		[GRequired, GLength(4)]
		public GString lic;
		[GRequired, GLength(12)]
		public GString ixs_fun_akt;          
		[GRequired, GLength(12)]
		public GString ixs_su_akt;
		[GLength(100)]
		public GString nazev;
		[GLength(50)]
		public GString akt_znacka;
		[GRequired]
		public GInt16 typ_ag;
		[GRequired]
		public GInt16 ktg_typ;
		[GLength(12)]
		public GString ixs_typ;
		[GRequired]
		public GDateTime dat_zmena;
		[GRequired, GLength(12)]
		public GString zmenu_prov;
		public GInt16 historickyZapis; // 0 nebo 1
		public GString zkr_ag;
		[GLength(30)]
		public GString ac;
		/// <summary>
		/// ixs_typ_txt has no length limit, whereas ixs_typ is capped at 12.
		/// </summary>
		public GString ixs_typ_txt;
		public GString vs;
		public GString ec;
		public GString kniha;
		public GInt16 rok;
		public GString EsuNazev;
		public GString EsuIco;

		public GString esu_txt;
		public GString ixs_fun_akt_txt;
	}
}
