/*
 * Row DTO for the kofspol table whose identity is the pair kod_pol plus ico, hence
 * IGDtoWithCompositeKey; the _txt strings and kod_predmetu_nazev sit beside the coded values.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	[GTable("kofspol", DbRefresh = false, DbFromVersion = "388.0.0")]
	public class GKofspolDto : IGDtoWithCompositeKey
	{
		[GKey, GLength(20)]
		public GString kod_pol;
		public GInt16 typ_pol;
		[GLength(254)]
		public GString nazev;
		[GLength(20)]
		public GString mat_cis;
		[GLength(5)]
		public GString mj;
		[GLength(16)]
		public GString mj_zkr;
		public GDecimal cmj;
		public GDecimal dan_proc;
		public GDecimal obch_pri;
		public GInt16 aktivita;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
		public GInt16 dan_typ;
		/// <summary>
		/// Order = 1 sets ico's place in the composite key next to kod_pol's GKey.
		/// </summary>
		[GKey(Order = 1), GLength(10)]
		public GString ico;
		public GString typ_pol_txt;
		[GLength(15)]
		public GString kod_klas;
		public GInt16 typ_klas;
		[GLength(50)]
		public GString dan_typ_txt;
		[GLength(50)]
		public GString aktivita_txt;
		[GLength(600)]
		public GString kod_predmetu_nazev;
	}
}
