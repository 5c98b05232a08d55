using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// GModelProvider ties the DTO to the same dataset row type that the mapping methods take, and
    /// GTable names the wflvspe table with DbRefresh turned off.
    /// </summary>
    [GModelProvider(typeof(DotceneSubjektyDataSet.DotceneSubjektyRow))]
    [GTable("wflvspe", DbRefresh = false, DbFromVersion = "390.0.0")]

    public class GDotcenySubjektDto : IGDotceneSubjektyReadRequestDto, IGDto
    {
        /// <summary>
        /// The body is empty. PrevedNaDto uses this constructor to create each DTO before filling
        /// it from a row.
        /// </summary>
        public GDotcenySubjektDto()
        {

        }

        /// <summary>
        /// Each constant is the string passed to GFragment below, so one shared name groups the
        /// properties of a fragment. Because the constants are public, callers can name a group by
        /// the same constant.
        /// </summary>
        public const string FRAGMENT_WFLVSPE = "WFLVSPE";
        public const string FRAGMENT_EXTERNI_SUBJEKT = "EXTERNI_SUBJEKT";
        public const string FRAGMENT_ZASTUPNA_OSOBA = "ZASTUPNA_OSOBA";
        public const string FRAGMENT_ISZR = "ISZR";
        public const string FRAGMENT_WFLSPID = "WFLSPID";
        public const string FRAGMENT_VZTAH_ESU_K_DOKUMENTU = "VZTAH_ESU_K_DOKUMENTU";
        public const string FRAGMENT_DS = "DS";
        public const string FRAGMENT_DUVOD_VAZBY = "DUVOD_VAZBY";
        public const string FRAGMENT_TYP_VAZBY = "TYP_VAZBY";
        public const string FRAGMENT_ZMENU_PROVEDL = "ZMENU_PROVEDL";
        public const string FRAGMENT_DALSI = "DALSI";

        #region Fragment WFLVSPE
        /// <summary>
        /// ixp is the first key property and has no Order. ixs_esu, typ_vazby, lic_zast and
        /// por_zast follow with Orders 1 to 4, so five properties make up the key.
        /// </summary>
        [GKey]
        [GIxs(true)]
        [GFragment(FRAGMENT_WFLVSPE)]
        public GString ixp { get; set; }

        [GKey(Order = 1)]
        [GIxs]
        [GFragment(FRAGMENT_WFLVSPE)]
        public GString ixs_esu { get; set; }

        [GKey(Order = 2)]
        [GFragment(FRAGMENT_WFLVSPE)]
        public GInt16 typ_vazby { get; set; }

        [GFragment(FRAGMENT_WFLVSPE)]
        public GInt16 s_init_esu { get; set; }

        [GFragment(FRAGMENT_WFLVSPE)]
        public GInt16 s_vyriz_esu { get; set; }

        /// <summary>
        /// GLength limits poznamka to 254; lic_zast further down is limited to 4.
        /// </summary>
        [GLength(254)]
        [GFragment(FRAGMENT_WFLVSPE)]
        public GString poznamka { get; set; }

        [GFragment(FRAGMENT_WFLVSPE)]
        public GDateTime dat_zmena { get; set; }

        [GIxs]
        [GFragment(FRAGMENT_WFLVSPE)]
        public GString zmenu_prov { get; set; }

        [GFragment(FRAGMENT_WFLVSPE)]
        public GGincaktEnum aktivita { get; set; }

        [GFragment(FRAGMENT_WFLVSPE)]
        public GInt16 por_cislo { get; set; }

        [GKey(Order = 3)]
        [GLength(4)]
        [GFragment(FRAGMENT_WFLVSPE)]
        public GString lic_zast { get; set; }

        [GKey(Order = 4)]
        [GFragment(FRAGMENT_WFLVSPE)]
        public GInt16 por_zast { get; set; }

        [GIxs]
        [GFragment(FRAGMENT_WFLVSPE)]
        public GString ixs_dva { get; set; }

        /// <summary>
        /// ixs_lpc and mvi below carry the WFLVSPE tag, but neither mapping method reads or writes
        /// them, so they keep the value a caller sets.
        /// </summary>
        [GIxs]
        [GFragment(FRAGMENT_WFLVSPE)]
        public GString ixs_lpc { get; set; }

        [GFragment(FRAGMENT_WFLVSPE)]
        public GInt16 mvi { get; set; }

        /// <summary>
        /// These properties sit inside the WFLVSPE region, but their attributes tag them
        /// EXTERNI_SUBJEKT, ISZR, WFLSPID or DS. The attribute, not the surrounding region, decides
        /// the fragment.
        /// </summary>
        [GFragment(FRAGMENT_EXTERNI_SUBJEKT)]
        public GString esu_txt { get; set; }

        [GFragment(FRAGMENT_EXTERNI_SUBJEKT)]
        public GInt16 stupen_ver { get; set; }

        /// <summary>
        /// typ_esu is another property the mapping methods skip, unlike its EXTERNI_SUBJEKT
        /// neighbours.
        /// </summary>
        [GFragment(FRAGMENT_EXTERNI_SUBJEKT)]
        public GGincesuEnum typ_esu { get; set; }

        [GFragment(FRAGMENT_EXTERNI_SUBJEKT)]
        public GString id_ds { get; set; }

        [GFragment(FRAGMENT_EXTERNI_SUBJEKT)]
        public GString id_gex { get; set; }

        [GFragment(FRAGMENT_EXTERNI_SUBJEKT)]
        public GString ixs_prev { get; set; }

        [GFragment(FRAGMENT_EXTERNI_SUBJEKT)]
        public GString ixs_esu_zobr { get; set; }

        [GFragment(FRAGMENT_ISZR)]
        public GDateTime dat_akt_rob { get; set; }

        [GFragment(FRAGMENT_ISZR)]
        public GDateTime dat_akt_ros { get; set; }

        [GFragment(FRAGMENT_WFLSPID)]
        public GInt16 priz_spis { get; set; }

        [GFragment(FRAGMENT_WFLSPID)]
        public GInt16 typ_ag { get; set; }
        [GFragment(FRAGMENT_WFLSPID)]
        public GString akt_znacka { get; set; }

        [GFragment(FRAGMENT_DS)]
        public GDateTime dat_akt_info_o_ds { get; set; }

        [GFragment(FRAGMENT_DS)]
        public GString dbstatus { get; set; }


        #endregion

        #region pro Obrazovku - metodu PDVapGetDotceneSubjektyForObr
        #region Fragment VZTAH_ESU_K_DOKUMENTU
        /// <summary>
        /// count_wflvesp is the only GInt32 in this fragment. The eleven s_ properties that follow
        /// are GInt16 values copied straight from and to the row.
        /// </summary>
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt32 count_wflvesp { get; set; }
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt16 s_oznamovatel { get; set; }
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt16 s_svedek { get; set; }
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt16 s_omez_na_svob { get; set; }
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt16 s_poskozeny { get; set; }
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt16 s_mrtvola { get; set; }
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt16 s_pohresovany { get; set; }
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt16 s_ostatni { get; set; }
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt16 s_podezrely { get; set; }
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt16 s_policista { get; set; }
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt16 s_zam_policie { get; set; }
        [GFragment(FRAGMENT_VZTAH_ESU_K_DOKUMENTU)]
        public GInt16 s_stezovatel { get; set; }
        #endregion
        #region fragment TYP_VAZBY
        [GFragment(FRAGMENT_TYP_VAZBY)]
        public GString typ_vazby_txt { get; set; }
        #endregion
        #region fragment ZASTUPNA_OSOBA
        [GFragment(FRAGMENT_ZASTUPNA_OSOBA)]
        public GString zast_osoba { get; set; }
        #endregion
        #region fragment EXTERNI_SUBJEKT
        /// <summary>
        /// ExterniSubjekt shares the EXTERNI_SUBJEKT tag with the scalar properties above, but it
        /// is a GEmptyDto that neither mapping method sets.
        /// </summary>
        [GFragment(FRAGMENT_EXTERNI_SUBJEKT)]
        public GEmptyDto ExterniSubjekt { get; set; }
        #endregion
        #region Fragment DUVOD_VAZBY
        [GFragment(FRAGMENT_DUVOD_VAZBY)]
        public GString dva_txt { get; set; }
        #endregion
        #region Fragment ZMENU_PROVEDL
        [GFragment(FRAGMENT_ZMENU_PROVEDL)]
        public GString nazev_rf { get; set; }
        /// <summary>
        /// ZmenuProvedl is a nested GGinszmpDto that the mapping methods leave unset; in this
        /// fragment only nazev_rf comes from the row.
        /// </summary>
        [GFragment(FRAGMENT_ZMENU_PROVEDL)]
        public GGinszmpDto ZmenuProvedl { get; set; }

        #endregion
        #region Fragment DALSI
        [GFragment(FRAGMENT_DALSI)]
        public GString ico_ds { get; set; }

        [GFragment(FRAGMENT_DALSI)]
        public GString postaveni { get; set; }
        [GFragment(FRAGMENT_DALSI)]
        public GString postaveni_img { get; set; }
        [GFragment(FRAGMENT_DALSI)]
        public GString druh_stav_r_txt { get; set; }

        /// <summary>
        /// iconEsuStavIco and iconEsuStavText below are not filled from the row, unlike the rest of
        /// the DALSI fragment.
        /// </summary>
        [GFragment(FRAGMENT_DALSI)]
        public GString iconEsuStavIco { get; set; }

        [GFragment(FRAGMENT_DALSI)]
        public GString iconEsuStavText { get; set; }

        /// <summary>
        /// doctype_bitmap and dat_zmena are the only properties read conditionally, depending on
        /// whether the row's table has those columns.
        /// </summary>
        [GFragment(FRAGMENT_DALSI)]
        public GInt16 doctype_bitmap { get; set; }
        #endregion
        #endregion

        /// <summary>
        /// Copies each listed column from the row into the matching property, one assignment per
        /// column. Typed columns are read through the row's properties, and the last two are read
        /// by column name. Properties not assigned here keep their earlier values, so a DTO reused
        /// for a second row still holds those values from before. These include ixs_lpc, mvi,
        /// typ_esu, the two icon strings, ExterniSubjekt and ZmenuProvedl.
        /// </summary>
        public void FromDotceneSubjektyRow(DotceneSubjektyDataSet.DotceneSubjektyRow from)
        {
            ixp = from.ixp;
            ixs_esu = from.ixs_esu;
            typ_vazby = from.typ_vazby;
            s_init_esu = from.s_init_esu;
            s_vyriz_esu = from.s_vyriz_esu;
            stupen_ver = from.stupen_ver;
            poznamka = from.poznamka;
            dat_akt_rob = from.dat_akt_rob;
            dat_akt_ros = from.dat_akt_ros;
            zmenu_prov = from.zmenu_prov;
            // The row value is assigned straight to the enum property, so a conversion from the
            // row's type to GGincaktEnum has to exist for this line to compile.
            aktivita = from.aktivita;
            por_cislo = from.por_cislo;
            lic_zast = from.lic_zast;
            por_zast = from.por_zast;
            ixs_dva = from.ixs_dva;
            priz_spis = from.priz_spis;
            typ_ag = from.typ_ag;
            akt_znacka = from.akt_znacka;

            id_ds = from.id_ds;
            id_gex = from.id_gex;
            dat_akt_info_o_ds = from.dat_akt_info_o_ds;
            dbstatus = from.dbstatus;

            count_wflvesp = from.count_wflvesp;
            s_oznamovatel = from.s_oznamovatel;
            s_svedek = from.s_svedek;
            s_omez_na_svob = from.s_omez_na_svob;
            s_poskozeny = from.s_poskozeny;
            s_mrtvola = from.s_mrtvola;
            s_pohresovany = from.s_pohresovany;
            s_ostatni = from.s_ostatni;
            s_podezrely = from.s_podezrely;
            s_policista = from.s_policista;
            s_zam_policie = from.s_zam_policie;
            s_stezovatel = from.s_stezovatel;
            esu_txt = from.esu_txt;
            typ_vazby_txt = from.typ_vazby_txt;
            zast_osoba = from.zast_osoba;
            dva_txt = from.dva_txt;
            nazev_rf = from.nazev_rf;
            ico_ds = from.ico_ds;
            postaveni = from.postaveni;
            postaveni_img = from.postaveni_img;
            ixs_prev = from.ixs_prev;
            ixs_esu_zobr = from.ixs_esu_zobr;
            druh_stav_r_txt = from.druh_stav_r_txt;

            // The check guards the by-name indexer, because DataRow throws ArgumentException for a
            // column name its table lacks. When a table has no doctype_bitmap column, the property
            // stays as it was and nothing fails.
            if (from.Table.Columns.Contains("doctype_bitmap"))
            {
                doctype_bitmap = GInt16.Parse(from["doctype_bitmap"], true);
            }
            // The same guard for dat_zmena, written on one line. If the column is absent,
            // dat_zmena keeps its earlier value.
            if (from.Table.Columns.Contains("dat_zmena")) dat_zmena = GDateTime.Parse(from["dat_zmena"], true);

        }

        /// <summary>
        /// Writes the DTO back into an existing row, in the same order and over the same typed
        /// columns as FromDotceneSubjektyRow. doctype_bitmap and dat_zmena, which were read by name
        /// on the way in, are not written here, so those row columns stay as they were.
        /// </summary>
        public void ToDotceneSubjektyRow(DotceneSubjektyDataSet.DotceneSubjektyRow to)
        {
            to.ixp = ixp;
            to.ixs_esu = ixs_esu;
            to.typ_vazby = typ_vazby;
            to.s_init_esu = s_init_esu;
            to.s_vyriz_esu = s_vyriz_esu;
            to.stupen_ver = stupen_ver;
            to.poznamka = poznamka;
            to.dat_akt_rob = dat_akt_rob;
            to.dat_akt_ros = dat_akt_ros;
            to.zmenu_prov = zmenu_prov;
            // The cast turns the enum property into the GInt16 that this assignment takes.
            to.aktivita = (GInt16)aktivita;
            to.por_cislo = por_cislo;
            to.lic_zast = lic_zast;
            to.por_zast = por_zast;
            to.ixs_dva = ixs_dva;
            to.priz_spis = priz_spis;
            to.typ_ag = typ_ag;
            to.akt_znacka = akt_znacka;
            to.id_ds = id_ds;
            to.id_gex = id_gex;
            to.dat_akt_info_o_ds = dat_akt_info_o_ds;
            to.dbstatus = dbstatus;
            to.count_wflvesp = count_wflvesp;
            to.s_oznamovatel = s_oznamovatel;
            to.s_svedek = s_svedek;
            to.s_omez_na_svob = s_omez_na_svob;
            to.s_poskozeny = s_poskozeny;
            to.s_mrtvola = s_mrtvola;
            to.s_pohresovany = s_pohresovany;
            to.s_ostatni = s_ostatni;
            to.s_podezrely = s_podezrely;
            to.s_policista = s_policista;
            to.s_zam_policie = s_zam_policie;
            to.s_stezovatel = s_stezovatel;
            to.esu_txt = esu_txt;
            to.typ_vazby_txt = typ_vazby_txt;
            to.zast_osoba = zast_osoba;
            to.dva_txt = dva_txt;
            to.nazev_rf = nazev_rf;
            to.ico_ds = ico_ds;
            to.postaveni = postaveni;
            to.postaveni_img = postaveni_img;
            to.ixs_prev = ixs_prev;
            to.ixs_esu_zobr = ixs_esu_zobr;
            to.druh_stav_r_txt = druh_stav_r_txt;

        }

        /// <summary>
        /// Builds one DTO per row in the table's enumeration order. A table of three rows yields a
        /// list of three DTOs in the same order, and an empty table yields an empty list. A null
        /// table throws as soon as the foreach starts, because foreach calls GetEnumerator on it.
        /// </summary>
        public static List<GDotcenySubjektDto> PrevedNaDto(DotceneSubjektyDataSet.DotceneSubjektyDataTable m_oDataTable)
        {
            List<GDotcenySubjektDto> list = new List<GDotcenySubjektDto>();
            foreach (DotceneSubjektyDataSet.DotceneSubjektyRow row in m_oDataTable)
            {
                GDotcenySubjektDto dto = new GDotcenySubjektDto();
                dto.FromDotceneSubjektyRow(row);
                list.Add(dto);
            }
            return list;
        }

    }

}
