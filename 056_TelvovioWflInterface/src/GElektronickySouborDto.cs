/*
 * Holds one electronic-file record that the GTable attribute maps to table wflsixb. ixb is the
 * key, and every other property carries a GFragment tag naming one of the five FRAGMENT_
 * constants. The record is filled in one of two ways: FromWFLIXBRow copies from a typed WFL_IXB
 * dataset row, and From copies from a GElektronickySouborHistorieDto; the history constructor also
 * goes through From. Both methods assign property by property and return early on null. Properties
 * a method does not assign keep their current value, so where two calls overlap, the later call's
 * values win.
 */
namespace Telvovio.Wfl.Interface {
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ele.Interface;
    using Telvovio.Gin.Interface;
    using Telvovio.Ginis.DbModel;

	using WflIXB = Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBDataTable;
	using ParIXB = Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow;

    /// <summary>
    /// Dto pro seznam
    /// </summary>
    [GTable("wflsixb", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GElektronickySouborDto : IGDto, IGElektronickySouborBaseDto
    {
        /// <summary>
        /// These are const because attribute arguments must be compile-time constants. Changing one
        /// value renames the fragment for every property tagged with it.
        /// </summary>
        public const string FRAGMENT_BASE = "BASE";
        public const string FRAGMENT_SERVICE = "SERVICE";
        public const string FRAGMENT_TEXT = "TEXT";
        public const string FRAGMENT_STAV_UZAMCENI = "STAV_UZAMCENI";
        public const string FRAGMENT_FORMAT_K_ARCHIVACI = "FORMAT_K_ARCHIVACI";

        #region IXB

        /// <summary>
        /// ixb is the only GKey and the only property without a GFragment tag.
        /// </summary>
        [GKey]
        [GIxs(GEleIxsType.IXB)]
		public GString ixb { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt32 ser_cislo { get; set; }

        [GLength(3)]
        [GFragment(FRAGMENT_BASE)]
        public GString typ_soub { get; set; }

        [GFragment(FRAGMENT_BASE)]
        public GInt16 typ_zip { get; set; }

        [GFragment(FRAGMENT_BASE)]
        [GIxs(GEleIxsType.ULO)]
        public GString ixs_ulo { get; set; }

        [GLength(254)]
        [GFragment(FRAGMENT_BASE)]
        public GString soubor { get; set; }

        [GLength(50)]
        [GFragment(FRAGMENT_BASE)]
        public GString soubor_pri { get; set; }

        /// <summary>
        /// The TEXT fragment holds only popis and popis_dms.
        /// </summary>
        [GLength(50)]
        [GFragment(FRAGMENT_TEXT)]
        public GString popis { get; set; }

        /// <summary>
        /// dat_zmena and zmenu_prov are the only members of the SERVICE fragment.
        /// </summary>
        [GFragment(FRAGMENT_SERVICE)]
        public GDateTime dat_zmena { get; set; }

        [GFragment(FRAGMENT_SERVICE)]
        [GIxs(GEleIxsType.PRO)]
        public GString zmenu_prov { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt64 velikost { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 typ_srv { get; set; }

        [GLength(254)]
        [GFragment(FRAGMENT_BASE)]
		public GString id_dms { get; set; }

        [GLength(254)]
        [GFragment(FRAGMENT_BASE)]
		public GString kategorie_int { get; set; }

        [GLength(254)]
        [GFragment(FRAGMENT_BASE)]
		public GString kategorie_exp { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GDate dat_exp { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 priz_multi { get; set; }

        [GFragment(FRAGMENT_BASE)]
        [GIxs(GEleIxsType.IXB_STAV)]
		public GString ixb_nad { get; set; }

        [GFragment(FRAGMENT_BASE)]
        public GGincaktEnum aktivita { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 priz_elp { get; set; }

        [GLength(254)]
        [GFragment(FRAGMENT_BASE)]
		public GString id_mail { get; set; }

        [GFragment(FRAGMENT_BASE)]
        [GIxs(GEleIxsType.PAR)]
		public GString ixs_cer { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 hu_sajn { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 priz_verif { get; set; }

        [GLength(254)]
        [GFragment(FRAGMENT_TEXT)]
		public GString popis_dms { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 priz_verif_c { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 stav_verif_c { get; set; }

        [GFragment(FRAGMENT_BASE)]
        [GIxs(GEleIxsType.PAR)]
		public GString ixs_cer_c { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 hu_sajn_c { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 stav_verif { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 priz_check { get; set; }

        [GFragment(FRAGMENT_BASE)]
		[GIxs(GEleIxsType.GRP)]
		public GString ixs_fun_check { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GDateTime dat_check_in { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GDateTime dat_check_out { get; set; }

        [GLength(254)]
        [GFragment(FRAGMENT_BASE)]
		public GString soubor_h { get; set; }

        [GLength(100)]
        [GFragment(FRAGMENT_BASE)]
		public GString alg_h { get; set; }

        [GLength(25)]
        [GFragment(FRAGMENT_BASE)]
        public GString kov_typ_soub { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 priz_system { get; set; }

        [GLength(254)]
        [GFragment(FRAGMENT_BASE)]
		public GString soubor_h2 { get; set; }

        [GLength(100)]
        [GFragment(FRAGMENT_BASE)]
		public GString alg_h2 { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GDateTime dat_mpd { get; set; }

        [GFragment(FRAGMENT_BASE)]
        [GIxs(GEleIxsType.ULO)]
        public GString ixs_ulo_nad { get; set; }

        [GLength(254)]
        [GFragment(FRAGMENT_BASE)]
        public GString subdir { get; set; }

        [GFragment(FRAGMENT_BASE)]
        public GInt16 priz_plat_ver { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 priz_arch_ver { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 pronom_id { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 stav_ltv { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GDateTime dat_max_crl { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GDateTime dat_komplet_ltv { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GDateTime dat_over_rozh { get; set; }

        [GFragment(FRAGMENT_BASE)]
        [GIxs(GEleIxsType.ULO)]
        public GString ixs_ulo_elpod { get; set; }

        [GFragment(FRAGMENT_BASE)]
        public GInt16 dat_over_rozh_typ { get; set; }

        [GFragment(FRAGMENT_BASE)]
		public GInt16 pronom_id_plugin { get; set; }

        /// <summary>
        /// StavUzamceni and FormatKArchivaci each sit alone in their own fragment, and neither fill
        /// method below assigns them.
        /// </summary>
        [GFragment(FRAGMENT_STAV_UZAMCENI)]
        public GStavUzamceniEnum StavUzamceni { get; set; }

        [GFragment(FRAGMENT_FORMAT_K_ARCHIVACI)]
        public GElektronickySouborFormatKArchivaci FormatKArchivaci { get; set; }
        #endregion

        /// <summary>
        /// The parameterless constructor leaves every property at its default. The history
        /// constructor chains to it before copying.
        /// </summary>
        public GElektronickySouborDto()
            : base() {
        }

        /// <summary>
        /// Konstruktor z historie
        /// </summary>
        /// <param name="input"></param>
        public GElektronickySouborDto(GElektronickySouborHistorieDto input) : this() {
            // A null history argument makes From return at once, so the result is an empty DTO
            // rather than an exception.
            From(input);
        }

		/// <summary>
		/// Copies only part of the columns from a WFL_IXB dataset row (alias ParIXB). Properties
		/// such as ser_cislo, subdir, soubor_h and pronom_id_plugin are not assigned here and keep
		/// their current values.
		/// </summary>
		public void FromWFLIXBRow(ParIXB from) {
			// A null row is a no-op and leaves the DTO unchanged.
			if (from == null) { return; }
            // AKTIVITA is converted with an explicit cast to GGincaktEnum, and nothing here checks
            // that the number is one the type names.
            aktivita = (GGincaktEnum)from.AKTIVITA;
			dat_exp = from.DAT_EXP;
			dat_komplet_ltv = from.DAT_KOMPLET_LTV;
			dat_max_crl = from.DAT_MAX_CRL;
            // DAT_MPD goes through GDateTime.Parse only when it is non-null. A null row value
            // leaves dat_mpd null instead of being passed to the parser.
            dat_mpd = from.DAT_MPD != null ? GDateTime.Parse(from.DAT_MPD) : null;
			dat_zmena = from.DAT_ZMENA;
			hu_sajn = from.HU_SAJN;
			hu_sajn_c = from.HU_SAJN_C;
			id_dms = from.ID_DMS;
			id_mail = from.ID_MAIL;
			ixb = from.IXB;
			ixb_nad = from.IXB_NAD;
			ixs_cer = from.IXS_CER;
			ixs_cer_c = from.IXS_CER_C;
			ixs_ulo = from.IXS_ULO;
			ixs_ulo_elpod = from.IXS_ULO_ELPOD;
			kategorie_exp = from.KATEGORIE_EXP;
			kategorie_int = from.KATEGORIE_INT;
			popis = from.POPIS;
			popis_dms = from.POPIS_DMS;
			priz_arch_ver = from.PRIZ_ARCH_VER;
			priz_elp = from.PRIZ_ELP;
			priz_multi = from.PRIZ_MULTI;
			priz_plat_ver = from.PRIZ_PLAT_VER;
			priz_verif = from.PRIZ_VERIF;
			pronom_id = from.PRONOM_ID;
			soubor = from.SOUBOR;
			soubor_pri = from.SOUBOR_PRI;
			stav_ltv = from.STAV_LTV;
			typ_soub = from.TYP_SOUB;
			typ_srv = from.TYP_SRV;
			typ_zip = from.TYP_ZIP;
			velikost = from.VELIKOST;
			zmenu_prov = from.ZMENU_PROV;
		}

		/// <summary>
		/// Naplní se na základě historie
		/// </summary>
		/// <param name="input"></param>
		public void From(GElektronickySouborHistorieDto input)
		{
			// A null history DTO is a no-op.
			if (input == null) { return; }
			ixb = input.ixb;
			// ser_cislo is copied here, unlike in FromWFLIXBRow, so a DTO built from history
			// carries that history row's ser_cislo.
			ser_cislo = input.ser_cislo;
			typ_soub = input.typ_soub;
			typ_zip = input.typ_zip;
			ixs_ulo = input.ixs_ulo;
			soubor = input.soubor;
			soubor_pri = input.soubor_pri;
			popis = input.popis;
			dat_zmena = input.dat_zmena;
			zmenu_prov = input.zmenu_prov;
			velikost = input.velikost;
			typ_srv = input.typ_srv;
			id_dms = input.id_dms;
			kategorie_int = input.kategorie_int;
			dat_exp = input.dat_exp;
			priz_multi = input.priz_multi;
			ixb_nad = input.ixb_nad;
			// aktivita has the same type on both sides, so it is copied without the cast used on
			// the dataset path.
			aktivita = input.aktivita;
			priz_elp = input.priz_elp;
			id_mail = input.id_mail;
			ixs_cer = input.ixs_cer;
			hu_sajn = input.hu_sajn;
			priz_verif = input.priz_verif;
			popis_dms = input.popis_dms;
			priz_verif_c = input.priz_verif_c;
			stav_verif_c = input.stav_verif_c;
			ixs_cer_c = input.ixs_cer_c;
			hu_sajn_c = input.hu_sajn_c;
			stav_verif = input.stav_verif;
			ixs_fun_check = input.ixs_fun_check;
			dat_check_in = input.dat_check_in;
			dat_check_out = input.dat_check_out;
			soubor_h = input.soubor_h;
			alg_h = input.alg_h;
			kov_typ_soub = input.kov_typ_soub;
			priz_system = input.priz_system;
			soubor_h2 = input.soubor_h2;
			alg_h2 = input.alg_h2;
			// dat_mpd is already a GDateTime in the history DTO, so it is copied directly with no
			// parsing.
			dat_mpd = input.dat_mpd;
			ixs_ulo_nad = input.ixs_ulo_nad;
			subdir = input.subdir;
			priz_plat_ver = input.priz_plat_ver;
			priz_arch_ver = input.priz_arch_ver;
			pronom_id = input.pronom_id;
			stav_ltv = input.stav_ltv;
			dat_max_crl = input.dat_max_crl;
			dat_komplet_ltv = input.dat_komplet_ltv;
			dat_over_rozh = input.dat_over_rozh;
			ixs_ulo_elpod = input.ixs_ulo_elpod;
			dat_over_rozh_typ = input.dat_over_rozh_typ;
			pronom_id_plugin = input.pronom_id_plugin;
		}
	}
}
