/*
 * Carries one list row with signature and expiry data as auto-properties that mirror
 * SeznamDokumentuPar.SeznamParExpRow. FromSeznamParExpRow fills the DTO from a row and
 * ToSeznamParExpRow writes it back. Both use plain member-to-member assignment with no conversion,
 * validation or defaulting. The two methods cover the same members, so a From followed by a To
 * leaves those members of the target row equal to the source. nazev_rf is touched by neither
 * method and holds only what the caller sets.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using System.Linq;


namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Names SeznamParExpRow as the model type, the same nested row type that both copy methods
	/// read and write.
	/// </summary>
	[GModelProvider( typeof( SeznamDokumentuPar.SeznamParExpRow ) )]
	public class GExpirationOfSignaturesDto : IGDto
	{
		public GString nazev_rf { get; set; }
		
		/// <summary>
		/// GLength caps are the only constraints on these properties; none of them is marked
		/// GRequired.
		/// </summary>
		[GLength( 12)]
		public GString ixp { get; set; }
		
		[GLength( 12)]
		public GString ixb { get; set; }
		
		[GLength( 12)]
		public GString ixs_ulo { get; set; }
		
		[GLength( 50)]
		public GString cj { get; set; }
		
		[GLength( 100)]
		public GString vec { get; set; }
		
		public GInt16 typ_elp { get; set; }
		
		public GInt16 s_sgn { get; set; }
		
		public GDateTime dat_pod { get; set; }
		
		public GDateTime dat_zmena { get; set; }
		
		[GLength( 5)]
		public GString typ_soub { get; set; }
		
		/// <summary>
		/// sel_konv, sel_sgn, sel_cas and sel_row are copied as they are; nothing in this class
		/// sets or combines them.
		/// </summary>
		public GBoolean sel_konv { get; set; }
		
		public GBoolean sel_sgn { get; set; }
		
		public GBoolean sel_cas { get; set; }
		
		[GLength( 20)]
		public GString typ_dokumentu { get; set; }
		
		public GBoolean sel_row { get; set; }
		
		public GInt16 stat_code { get; set; }
		
		public GString stat_text { get; set; }
		
		[GLength( 50)]
		public GString titulek { get; set; }
		
		[GLength( 254)]
		public GString popis { get; set; }
		
		[GLength( 254)]
		public GString soubor { get; set; }
		
		[GLength( 12)]
		public GString ixs_su_akt { get; set; }
		
		[GLength( 25)]
		public GString su_nazev { get; set; }
		
		[GLength( 50)]
		public GString soubor_pri { get; set; }
		
		[GLength( 25)]
		public GString kov_typ_soub { get; set; }
		
		/// <summary>
		/// min_exp_date and days_to_exp are independent here: days_to_exp is copied from the row
		/// and never computed from min_exp_date in this class.
		/// </summary>
		public GDateTime min_exp_date { get; set; }
		
		public GInt32 days_to_exp { get; set; }

		/// <summary>
		/// Overwrites twenty-six properties with the matching row members. Each assignment is
		/// independent, so their order carries no meaning.
		/// </summary>
		public void FromSeznamParExpRow( SeznamDokumentuPar.SeznamParExpRow from )
		{
			ixp = from.ixp;
			ixb = from.ixb;
			ixs_ulo = from.ixs_ulo;
			cj = from.cj;
			vec = from.vec;
			typ_elp = from.typ_elp;
			s_sgn = from.s_sgn;
			dat_pod = from.dat_pod;
			dat_zmena = from.dat_zmena;
			typ_soub = from.typ_soub;
			sel_konv = from.sel_konv;
			sel_sgn = from.sel_sgn;
			sel_cas = from.sel_cas;
			typ_dokumentu = from.typ_dokumentu;
			sel_row = from.sel_row;
			stat_code = from.stat_code;
			stat_text = from.stat_text;
			titulek = from.titulek;
			popis = from.popis;
			soubor = from.soubor;
			ixs_su_akt = from.ixs_su_akt;
			su_nazev = from.su_nazev;
			soubor_pri = from.soubor_pri;
			kov_typ_soub = from.kov_typ_soub;
			min_exp_date = from.min_exp_date;
			days_to_exp = from.days_to_exp;


		}
		/// <summary>
		/// Writes the same twenty-six members back. A property added to the DTO must be added to
		/// both methods, or it will travel in one direction only.
		/// </summary>
		public void ToSeznamParExpRow( SeznamDokumentuPar.SeznamParExpRow to )
		{
			to.ixp = ixp;
			to.ixb = ixb;
			to.ixs_ulo = ixs_ulo;
			to.cj = cj;
			to.vec = vec;
			to.typ_elp = typ_elp;
			to.s_sgn = s_sgn;
			to.dat_pod = dat_pod;
			to.dat_zmena = dat_zmena;
			to.typ_soub = typ_soub;
			to.sel_konv = sel_konv;
			to.sel_sgn = sel_sgn;
			to.sel_cas = sel_cas;
			to.typ_dokumentu = typ_dokumentu;
			to.sel_row = sel_row;
			to.stat_code = stat_code;
			to.stat_text = stat_text;
			to.titulek = titulek;
			to.popis = popis;
			to.soubor = soubor;
			to.ixs_su_akt = ixs_su_akt;
			to.su_nazev = su_nazev;
			to.soubor_pri = soubor_pri;
			to.kov_typ_soub = kov_typ_soub;
			to.min_exp_date = min_exp_date;
			to.days_to_exp = days_to_exp;
		}
	}
}
