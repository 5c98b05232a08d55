/*
 * Flat transfer object for one row of GSeznamZadostiOKonverziDataSet.SeznamRow, with one property
 * per column and two methods that copy every column between the row and the object. FromSeznamRow
 * and ToSeznamRow touch the same 29 columns in the same order, so a column added to the row type
 * needs a property and a line in both methods.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	#region GSeznamZadostiOKonverziDto

	/// <summary>
	/// Links this DTO to the row type whose columns it mirrors one to one.
	/// </summary>
	[GModelProvider(typeof(GSeznamZadostiOKonverziDataSet.SeznamRow))]
	public class GSeznamZadostiOKonverziDto : IGDto
	{
		/// <summary>
		/// No property has an initializer, so each holds its type's default until FromSeznamRow or
		/// a caller sets it.
		/// </summary>
		public GString ixp_rak { get; set; } 
		public GInt16 typ_ak { get; set; } 
		public GString typ_ak_txt { get; set; }
		public GInt32 por_cislo { get; set; } 
		public GInt16 aktivita { get; set; } 
		public GDateTime dat_zmena { get; set; } 
		public GString zmenu_prov { get; set; } 
		public GString nazev_zmenu_prov { get; set; } 
		public GString ixs_fun_zad { get; set; }
		public GString nazev_rf_zad { get; set; }
		public GString ixs_su_zad { get; set; }
		public GString nazev_su_zad { get; set; }
		public GString duvod_storna_zad { get; set; }
		public GString ixs_fun_akt { get; set; }
		public GString nazev_rf_akt { get; set; }
		public GString ixp_vstup { get; set; }
		public GString nazev_vstup { get; set; }
		public GString akt_znacka_vstup { get; set; }
		public GInt16 s_ele { get; set; }
		public GString ixb { get; set; }
		public GString ixs_ulo { get; set; }
		public GInt16 s_npj_na_vstup { get; set; }
		public GInt16 s_priloha { get; set; }
		public GInt32 por_cislo_pri { get; set; }
		public GInt16 aktype_bitmap { get; set; }
		public GInt16 inputtype_bitmap { get; set; }
		public GString pripona { get; set; }
		public GInt16 m_vyber { get; set; }
		public GString m_err { get; set; }

		/// <summary>
		/// Copies all 29 columns straight across, with no null handling, conversion or validation.
		/// Values arrive exactly as the row's properties return them.
		/// </summary>
		public void FromSeznamRow(GSeznamZadostiOKonverziDataSet.SeznamRow from)
		{
			ixp_rak = from.ixp_rak;
			typ_ak = from.typ_ak;
			typ_ak_txt = from.typ_ak_txt;
			por_cislo = from.por_cislo;
			aktivita = from.aktivita;
			dat_zmena = from.dat_zmena;
			zmenu_prov = from.zmenu_prov;
			nazev_zmenu_prov = from.nazev_zmenu_prov;
			ixs_fun_zad = from.ixs_fun_zad;
			nazev_rf_zad = from.nazev_rf_zad;
			ixs_su_zad = from.ixs_su_zad;
			nazev_su_zad = from.nazev_su_zad;
			duvod_storna_zad = from.duvod_storna_zad;
			ixs_fun_akt = from.ixs_fun_akt;
			nazev_rf_akt = from.nazev_rf_akt;
			ixp_vstup = from.ixp_vstup;
			nazev_vstup = from.nazev_vstup;
			akt_znacka_vstup = from.akt_znacka_vstup;
			s_ele = from.s_ele;
			ixb = from.ixb;
			ixs_ulo = from.ixs_ulo;
			s_npj_na_vstup = from.s_npj_na_vstup;
			s_priloha = from.s_priloha;
			por_cislo_pri = from.por_cislo_pri;
			aktype_bitmap = from.aktype_bitmap;
			inputtype_bitmap = from.inputtype_bitmap;
			pripona = from.pripona;
			m_vyber = from.m_vyber;
			m_err = from.m_err;
		}

		/// <summary>
		/// Writes every property into an existing row, overwriting all 29 columns, including those
		/// the caller never changed. Fill the DTO completely, usually through FromSeznamRow, before
		/// calling this.
		/// </summary>
		public void ToSeznamRow(GSeznamZadostiOKonverziDataSet.SeznamRow to)
		{
			to.ixp_rak = ixp_rak;
			to.typ_ak = typ_ak;
			to.typ_ak_txt = typ_ak_txt;
			to.por_cislo = por_cislo;
			to.aktivita = aktivita;
			to.dat_zmena = dat_zmena;
			to.zmenu_prov = zmenu_prov;
			to.nazev_zmenu_prov = nazev_zmenu_prov;
			to.ixs_fun_zad = ixs_fun_zad;
			to.nazev_rf_zad = nazev_rf_zad;
			to.ixs_su_zad = ixs_su_zad;
			to.nazev_su_zad = nazev_su_zad;
			to.duvod_storna_zad = duvod_storna_zad;
			to.ixs_fun_akt = ixs_fun_akt;
			to.nazev_rf_akt = nazev_rf_akt;
			to.ixp_vstup = ixp_vstup;
			to.nazev_vstup = nazev_vstup;
			to.akt_znacka_vstup = akt_znacka_vstup;
			to.s_ele = s_ele;
			to.ixb = ixb;
			to.ixs_ulo = ixs_ulo;
			to.s_npj_na_vstup = s_npj_na_vstup;
			to.s_priloha = s_priloha;
			to.por_cislo_pri = por_cislo_pri;
			to.aktype_bitmap = aktype_bitmap;
			to.inputtype_bitmap = inputtype_bitmap;
			to.pripona = pripona;
			to.m_vyber = m_vyber;
			to.m_err = m_err;
		}

		/// <summary>
		/// Empty constructor; FromSeznamRow is the step that actually fills the object.
		/// </summary>
		public GSeznamZadostiOKonverziDto()
		{ }
	}
	#endregion
}
