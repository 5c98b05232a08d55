using Telvovio.Support.ExtData;
using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// Procedura:
    ///     Aktualizace ekonomického subjektu pomocí dat ARES
    /// 
    /// Popis:
    ///     Typ pro předávání výsledkových dat z provideru pro ARES zpět 
    ///     do iDES služby.
    /// </summary>
    public class GAresDataDto : IGDto
    {
		/// <summary>
		/// The row constructor parses this from the text code; a missing or blank code gives null.
		/// </summary>
		public GInt32 AdresaKod { get; set; }
		public GString Ico { get; set; }
		public GString Dic { get; set; }
		public GString CisloPopisne { get; set; }
		public GString CisloOrientacni { get; set; }
		public GDate DatumVzniku { get; set; }
		public GString CastObce { get; set; }
		public GString Obec { get; set; }
		public GString Okres { get; set; }
		public GString Ulice { get; set; }
		public GString Psc { get; set; }
		/// <summary>
		/// The row constructor always sets this to the fixed 42, never from the row.
		/// </summary>
		public GInt16 Stat { get; set; }
		/// <summary>
		/// From the row this is false when the flag text is missing, blank or shorter than six
		/// characters.
		/// </summary>
		public GBoolean PlatceDane { get; set; }
		/// <summary>
		/// The row constructor parses this from the text code; a missing or blank code gives null.
		/// </summary>
		public GInt16 PravniForma { get; set; }
		public GString Nazev { get; set; }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public GAresDataDto() { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="row">Řádek subjektu z datasetu</param>
		public GAresDataDto( EkonomickySubjektDataSet.EkonomickySubjektRow row ) : 
			this(
				row.AdresaKod != null && !row.AdresaKod.IsNullOrWhiteSpace ? GInt32.Parse( ( string ) row.AdresaKod ) : null,
				row.ICO, 
				row.Dic, 
				row.CisloDomu, 
				row.CisloOrientacni,
				row.DatumVzniku,
				row.NazevCastiObce, 
				row.NazevObce, 
				row.NazevOkresu, 
				row.NazevUlice, 
				row.PSC,
				new GInt16( 42 ),
                ( GBoolean ) ( ( row.Priznaky_subjektu != null && !row.Priznaky_subjektu.IsNullOrWhiteSpace && row.Priznaky_subjektu.Value.Length > 5 ) ? row.Priznaky_subjektu.Value[5] == 'A' : false ), // Priznaky_subjektu(NVARCHAR(255)) – V pozici 6 obsahuje ‚A‘ pro plátce DPH a prázdné znaky pro ostatní subjekty.
				row.KodPravniFormy != null && !row.KodPravniFormy.IsNullOrWhiteSpace ? GInt16.Parse( ( string ) row.KodPravniFormy ) : null,
				row.Nazev
			)
		{ }

		/// <summary>
		/// Konstruktor s parametry.
		/// </summary>
		public GAresDataDto( GInt32 adresaKod, GString ico, GString dic, GString cisloPopisne, GString cisloOrientacni, GDate datumVzniku, GString castObce, GString obec, GString okres, GString ulice, GString psc, GInt16 stat, GBoolean platceDane, GInt16 pravniForma, GString nazev ) : this()
		{
			// Arguments are stored as given, without checks, so any property may stay null.
			this.AdresaKod = adresaKod;
			this.Ico = ico;
			this.Dic = dic;
			this.CisloPopisne = cisloPopisne;
			this.CisloOrientacni = cisloOrientacni;
			this.DatumVzniku = datumVzniku;
			this.CastObce = castObce;
			this.Obec = obec;
			this.Okres = okres;
			this.Ulice = ulice;
			this.Psc = psc;
			this.Stat = stat;
			this.PlatceDane = platceDane;
			this.PravniForma = pravniForma;
			this.Nazev = nazev;
		}
	}
}
