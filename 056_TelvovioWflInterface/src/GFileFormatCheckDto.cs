/*
 * Carries one row of archival-format validation results and mirrors
 * ParValidaceArchivnichFormatu.ValidaceArchvinichFormatuRow. FromValidaceArchvinichFormatuRow
 * loads thirty-one members from a row and ToValidaceArchvinichFormatuRow writes the same
 * thirty-one back, by plain assignment with no checks. validace_archiv_formatu and nazev_rf are
 * left out of both methods, so they hold only what the caller sets. Most members are
 * auto-properties, but pdf_type, pdf_version, errALC and errDyna are public fields initialised to
 * a new GString.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using System.Linq;


namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Names the validation row type as the model type; both copy methods take this same type.
	/// </summary>
	[GModelProvider( typeof( ParValidaceArchivnichFormatu.ValidaceArchvinichFormatuRow ) )]
	public class GFileFormatCheckDto : IGDto
	{
		/// <summary>
		/// validace_archiv_formatu is not read or written by either copy method, so a round trip
		/// through the row does not carry it.
		/// </summary>
		public GInt32 validace_archiv_formatu { get; set; }
		
		public GString nazev_rf { get; set; }
		
		[GLength( 12)]
		public GString ixp { get; set; }
		
		/// <summary>
		/// A public field rather than a property. Its initial GString applies only until
		/// FromValidaceArchvinichFormatuRow replaces it with the row's value.
		/// </summary>
		public GString pdf_type = new GString();
		
		public GInt16 typ_elp { get; set; }
		
		[GLength( 12)]
		public GString ixb { get; set; }
		
		[GLength( 12)]
		public GString ixs_ulo { get; set; }
		
		public GDateTime dat_zmena { get; set; }
		
		public GDateTime dat_mpd { get; set; }
		
		public GBoolean sel_row { get; set; }
		
		public GInt16 stat_code { get; set; }
		
		public GString stat_text { get; set; }
		
		[GLength( 254)]
		public GString popis { get; set; }
		
		[GLength( 254)]
		public GString soubor { get; set; }
		
		[GLength( 12)]
		public GString ixs_su_akt { get; set; }
		
		[GLength( 50)]
		public GString soubor_pri { get; set; }
		
		[GLength( 25)]
		public GString kov_typ_soub { get; set; }
		
		public GInt16 ser_cislo { get; set; }
		
		public GString pdf_version = new GString();
		
		/// <summary>
		/// The ALC, Dyna and PdfTools groups each hold a result code, a status text and an error
		/// text, and each member is mapped one-to-one.
		/// </summary>
		public GInt16 resultALC { get; set; }
		
		public GString stat_ALC { get; set; }
		
		/// <summary>
		/// errALC and errDyna start as new GString instances, but errPdfTools is an auto-property
		/// with no initialiser. Before the first load, errPdfTools therefore holds its type's
		/// default instead of an instance.
		/// </summary>
		public GString errALC = new GString();
		
		public GInt16 resultDyna { get; set; }
		
		public GString stat_Dyna { get; set; }
		
		public GString errDyna = new GString();
		
		public GString chyba { get; set; }
		
		public GInt16 resultPdfTools { get; set; }
		
		public GString stat_PdfTools { get; set; }
		
		public GString errPdfTools { get; set; }
		
		public GInt16 pronom_id { get; set; }
		
		[GLength( 200)]
		public GString nazev_rf_vlozil { get; set; }
		
		public GDateTime dat_vlozeni { get; set; }
		
		/// <summary>
		/// konv_plugin is the last mapped member. Any member added after it must also be listed in
		/// both methods below.
		/// </summary>
		public GInt16 konv_plugin { get; set; }

		/// <summary>
		/// Overwrites thirty-one members, including the four initialised fields. pdf_version is
		/// assigned before pdf_type, but since no assignment depends on another, order is
		/// irrelevant.
		/// </summary>
		public void FromValidaceArchvinichFormatuRow( ParValidaceArchivnichFormatu.ValidaceArchvinichFormatuRow from )
		{
			ixp = from.ixp;
			typ_elp = from.typ_elp;
			ixb = from.ixb;
			ixs_ulo = from.ixs_ulo;
			dat_zmena = from.dat_zmena;
			dat_mpd = from.dat_mpd;
			sel_row = from.sel_row;
			stat_code = from.stat_code;
			stat_text = from.stat_text;
			popis = from.popis;
			soubor = from.soubor;
			ixs_su_akt = from.ixs_su_akt;
			soubor_pri = from.soubor_pri;
			kov_typ_soub = from.kov_typ_soub;
			ser_cislo = from.ser_cislo;
			pdf_version = from.pdf_version;
			pdf_type = from.pdf_type;
			resultALC = from.resultALC;
			stat_ALC = from.stat_ALC;
			errALC = from.errALC;
			resultDyna = from.resultDyna;
			stat_Dyna = from.stat_Dyna;
			errDyna = from.errDyna;
			chyba = from.chyba;
			resultPdfTools = from.resultPdfTools;
			stat_PdfTools = from.stat_PdfTools;
			errPdfTools = from.errPdfTools;
			pronom_id = from.pronom_id;
			nazev_rf_vlozil = from.nazev_rf_vlozil;
			dat_vlozeni = from.dat_vlozeni;
			konv_plugin = from.konv_plugin;


		}
		/// <summary>
		/// Mirrors the load method member for member, so each value loaded here is written back
		/// unchanged.
		/// </summary>
		public void ToValidaceArchvinichFormatuRow( ParValidaceArchivnichFormatu.ValidaceArchvinichFormatuRow to )
		{
			to.ixp = ixp;
			to.typ_elp = typ_elp;
			to.ixb = ixb;
			to.ixs_ulo = ixs_ulo;
			to.dat_zmena = dat_zmena;
			to.dat_mpd = dat_mpd;
			to.sel_row = sel_row;
			to.stat_code = stat_code;
			to.stat_text = stat_text;
			to.popis = popis;
			to.soubor = soubor;
			to.ixs_su_akt = ixs_su_akt;
			to.soubor_pri = soubor_pri;
			to.kov_typ_soub = kov_typ_soub;
			to.ser_cislo = ser_cislo;
			to.pdf_version = pdf_version;
			to.pdf_type = pdf_type;
			to.resultALC = resultALC;
			to.stat_ALC = stat_ALC;
			to.errALC = errALC;
			to.resultDyna = resultDyna;
			to.stat_Dyna = stat_Dyna;
			to.errDyna = errDyna;
			to.chyba = chyba;
			to.resultPdfTools = resultPdfTools;
			to.stat_PdfTools = stat_PdfTools;
			to.errPdfTools = errPdfTools;
			to.pronom_id = pronom_id;
			to.nazev_rf_vlozil = nazev_rf_vlozil;
			to.dat_vlozeni = dat_vlozeni;
			to.konv_plugin = konv_plugin;
		}
	}
}
