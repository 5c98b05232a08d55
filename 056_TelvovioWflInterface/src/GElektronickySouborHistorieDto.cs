/*
 * Holds one history record of an electronic file. GTable maps it to table wflhixb, and a composite
 * key of ixb and ser_cislo identifies it. It carries the columns of GElektronickySouborDto without
 * fragment tags, and GElektronickySouborDto.From reads it property by property. FromWFLIXBRow is
 * the only fill method here and takes a WFL_IXB dataset row.
 */
namespace Telvovio.Wfl.Interface {
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ele.Interface;
    using Telvovio.Ginis.DbModel;

	using WflIXB = Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBDataTable;
	using ParIXB = Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow;

    /// <summary>
    /// Dto pro seznam
    /// </summary>
    [GTable("wflhixb", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GElektronickySouborHistorieDto : IGDtoWithCompositeKey, IGElektronickySouborBaseDto
    {
        /// <summary>
        /// ixb is the first key column. ser_cislo, marked Order=1, is the second, so one ixb can
        /// have several history rows that ser_cislo tells apart.
        /// </summary>
        [GKey]
        [GIxs(GEleIxsType.IXB)]
        public GString ixb { get; set; }

        [GKey(Order=1)]
        public GInt32 ser_cislo { get; set; }

        [GLength(3)]
        public GString typ_soub { get; set; }

        public GInt16 typ_zip { get; set; }

        [GIxs(GEleIxsType.ULO)]
        public GString ixs_ulo { get; set; }

        [GLength(254)]
        public GString soubor { get; set; }

        public GDateTime dat_zmena { get; set; }

        [GIxs(GEleIxsType.PRO)]
        public GString zmenu_prov { get; set; }

        [GLength(50)]
        public GString soubor_pri { get; set; }

        [GLength(50)]
        public GString popis { get; set; }

        public GInt64 velikost { get; set; }

        public GInt16 typ_srv { get; set; }

        [GLength(254)]
        public GString id_dms { get; set; }

        [GLength(254)]
        public GString kategorie_int { get; set; }

        [GLength(254)]
        public GString kategorie_ext { get; set; }

        public GDate dat_exp { get; set; }

        public GInt16 priz_multi { get; set; }

        [GIxs(GEleIxsType.IXB_STAV)]
        public GString ixb_nad { get; set; }

        public GGincaktEnum aktivita { get; set; }

        public GInt16 priz_elp { get; set; }

        [GLength(254)]
        public GString id_mail { get; set; }

        [GIxs(GEleIxsType.PAR)]
        public GString ixs_cer { get; set; }

        public GInt16 hu_sajn { get; set; }

        public GInt16 priz_verif { get; set; }

        [GLength(254)]
        public GString popis_dms { get; set; }

        public GInt16 priz_verif_c { get; set; }

        public GInt16 stav_verif_c { get; set; }

        [GIxs(GEleIxsType.PAR)]
        public GString ixs_cer_c { get; set; }

        public GInt16 hu_sajn_c { get; set; }

        public GInt16 stav_verif { get; set; }

        [GIxs(GEleIxsType.GRP)]
        public GString ixs_fun_check { get; set; }

        public GDateTime dat_check_in { get; set; }

        public GDateTime dat_check_out { get; set; }

        [GLength(254)]
        public GString soubor_h { get; set; }

        [GLength(100)]
        public GString alg_h { get; set; }

        [GLength(25)]
        public GString kov_typ_soub { get; set; }

        public GInt16 priz_system { get; set; }

        [GLength(254)]
        public GString soubor_h2 { get; set; }

        [GLength(100)]
        public GString alg_h2 { get; set; }

        public GDateTime dat_mpd { get; set; }

        [GIxs(GEleIxsType.ULO)]
        public GString ixs_ulo_nad { get; set; }

        [GLength(254)]
        public GString subdir { get; set; }

        public GInt16 priz_plat_ver { get; set; }

        public GInt16 priz_arch_ver { get; set; }

        public GInt16 pronom_id { get; set; }

        public GInt16 stav_ltv { get; set; }

        public GDateTime dat_max_crl { get; set; }

        public GDateTime dat_komplet_ltv { get; set; }

        public GDateTime dat_over_rozh { get; set; }

        [GIxs(GEleIxsType.ULO)]
        public GString ixs_ulo_elpod { get; set; }

        public GInt16 dat_over_rozh_typ { get; set; }

        public GInt16 pronom_id_plugin { get; set; }

        /// <summary>
        /// Copies from a WFL_IXB dataset row. Unlike the same-named method on
        /// GElektronickySouborDto, it also sets ser_cislo. Properties such as ixs_fun_check,
        /// subdir, soubor_h and pronom_id_plugin are not assigned and keep their current values.
        /// </summary>
        public void FromWFLIXBRow(ParIXB from) {
			// A null row is a no-op.
			if (from == null) { return; }
            // AKTIVITA is cast explicitly to GGincaktEnum, with no range check here.
            aktivita = (GGincaktEnum)from.AKTIVITA;
			dat_exp = from.DAT_EXP;
			dat_komplet_ltv = from.DAT_KOMPLET_LTV;
			dat_max_crl = from.DAT_MAX_CRL;
            // DAT_MPD is parsed only when it is non-null; otherwise dat_mpd becomes null.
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
			kategorie_int = from.KATEGORIE_INT;
			popis = from.POPIS;
			popis_dms = from.POPIS_DMS;
			priz_arch_ver = from.PRIZ_ARCH_VER;
			priz_elp = from.PRIZ_ELP;
			priz_multi = from.PRIZ_MULTI;
			priz_plat_ver = from.PRIZ_PLAT_VER;
			priz_verif = from.PRIZ_VERIF;
			pronom_id = from.PRONOM_ID;
			// SER_CISLO fills the second key part. Without it, ser_cislo would keep its previous
			// value, and rows sharing an ixb could not be told apart.
			ser_cislo = from.SER_CISLO;
			soubor = from.SOUBOR;
			soubor_pri = from.SOUBOR_PRI;
			stav_ltv = from.STAV_LTV;
			typ_soub = from.TYP_SOUB;
			typ_srv = from.TYP_SRV;
			typ_zip = from.TYP_ZIP;
			velikost = from.VELIKOST;
			zmenu_prov = from.ZMENU_PROV;
		}
	}
}
