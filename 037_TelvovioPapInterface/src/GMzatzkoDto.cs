using Telvovio.General;

namespace Telvovio.Pap.Interface {

/// <summary>
/// dto pro tabulku mzatzko
/// </summary>
	[GTable("mzatzko", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatzkoDto : IGDto {

		/// <summary>
		/// LogPor cislo z D
		/// </summary>
		public GInt32 log_por_cislo;
		/// <summary>
		/// Not marked as a key in this table, although the link table keys on the same ikc and the
		/// contact's por_cis.
		/// </summary>
		public GInt64 ikc;

		/// <summary>
		/// Identification text with no length limit set.
		/// </summary>
		public GString identifikace;
		/// <summary>
		/// String key for the contact row, with no length limit set.
		/// </summary>
		public GString ixs_zko;

		/// <summary>
		/// poradove cislo kontaktni osoby 
		/// </summary>
		public GInt32 por_cis;
		/// <summary>
		/// jmeno
		/// </summary>
		[GLength(254,0)]
		public GString jmeno;
		/// <summary>
		/// prijmeni
		/// </summary>
		[GLength(254,0)]
		public GString prijmeni;

		/// <summary>
		/// kombinace jmena a prijmeni, anonymni search
		/// </summary>
		public GString jmenoPrijm;
		/// <summary>
		/// titul pred
		/// </summary>
		[GLength(50,0)]
		public GString tit_pred;
		/// <summary>
		/// titul za
		/// </summary>
		[GLength(50,0)]
		public GString tit_za;
		/// <summary>
		/// pozice
		/// </summary>
		[GLength(254,0)]
		public GString prac_pozice;

		/// <summary>
		/// email
		/// </summary>
		[GLength(254,0)]
		public GString email;

		/// <summary>
		/// telefon
		/// </summary>
		[GLength(254,0)]
		public GString telefon;

		/// <summary>
		/// mobil
		/// </summary>
		[GLength(254,0)]
		public GString mobil;

		/// <summary>
		/// fax
		/// </summary>
		[GLength(254,0)]
		public GString fax;

		/// <summary>
		/// Poznámka k čemukoliv navíc máme problém například u jména
		/// kde jsme v jednom prvku měli informace o titulech a jménu a nedá se to nějak zpětně rozparsovat usefull :)
		/// </summary>
		public GString dal_info;

		/// <summary>
		/// datum zmeny
		/// </summary>
		public GDateTime dat_zmena;

		/// <summary>
		/// ID osoby (Id v centralni databazi)
		/// </summary>
		public GString id_osb_ci;

	}

}
