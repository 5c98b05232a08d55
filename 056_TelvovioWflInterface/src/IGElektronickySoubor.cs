/*
 * Declares the ElektronickySoubor service and a base DTO interface for the row's columns. List
 * takes a filter request and Read takes a read-request DTO, and both return
 * GElektronickySouborDto. The base DTO holds its column metadata only in attributes: GKey marks
 * its two-part key, GLength sets string widths, and GIxs(0) tags every ixb and ixs_ column plus
 * zmenu_prov.
 */
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba ElektronickySoubor
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GElektronickySouborService")]
    [GInternalService(Name = "ElektronickySoubor", Domain = "DRMS")]
    public interface IGElektronickySoubor : IGAppLogic
    {
        /// <summary>
        /// Načtení dat do seznamu pro "Správa proudu dokumentu".
        /// </summary>
        /// <param name="request">Objekt pro předávání fitrů.</param>
        /// <returns>Výsledek zpracování dotazu.</returns>
        GServiceListResponse<GElektronickySouborDto> List(GServiceListRequest<GElektronickySouborFilter> request);

        /// <summary>
        /// Načtení dat do detailu pro "Správa proudu dokumentů".
        /// </summary>
        /// <param name="request">Objekt pro zprostředkování parametrů.</param>
        /// <returns>Načtený detailu proudu dokumentu</returns>
        GServiceReadResponse<GElektronickySouborDto> Read(GServiceReadRequest<GElektronickySouborReadRequestDto> request);
    }

    /// <summary>
    /// Data Transfer Objekt spisového dokumentu.
    /// </summary>
    public interface IGElektronickySouborBaseDto
    {
        /// <summary>
        /// First key part. GKey with no Order here and Order = 1 on ser_cislo make the key ixb
        /// followed by ser_cislo, so a row is addressed by both values.
        /// </summary>
        [GKey, GIxs(0)]
        GString ixb { get; set; }

        [GKey(Order = 1)]
        GInt32 ser_cislo { get; set; }

        /// <summary>
        /// A declared width of 3, the narrowest string column in this DTO.
        /// </summary>
        [GLength(3)]
        GString typ_soub { get; set; }

        GInt16 typ_zip { get; set; }

        [GIxs(0)]
        GString ixs_ulo { get; set; }

        [GLength(254)]
        GString soubor { get; set; }

        [GLength(50)]
        GString soubor_pri { get; set; }

        [GLength(50)]
        GString popis { get; set; }

        GDateTime dat_zmena { get; set; }

        [GIxs(0)]
        GString zmenu_prov { get; set; }

        /// <summary>
        /// velikost is the only 64-bit integer column. ser_cislo is GInt32, aktivita is an enum,
        /// and every other numeric column is GInt16.
        /// </summary>
        GInt64 velikost { get; set; }

        GInt16 typ_srv { get; set; }

        [GLength(254)]
        GString id_dms { get; set; }

        [GLength(254)]
        GString kategorie_int { get; set; }

        /// <summary>
        /// dat_exp is typed GDate. The other dat_ columns are GDateTime, except dat_over_rozh_typ,
        /// which is GInt16.
        /// </summary>
        GDate dat_exp { get; set; }

        GInt16 priz_multi { get; set; }

        [GIxs(0)]
        GString ixb_nad { get; set; }

        GGincaktEnum aktivita { get; set; }

        GInt16 priz_elp { get; set; }

        [GLength(254)]
        GString id_mail { get; set; }

        [GIxs(0)]
        GString ixs_cer { get; set; }

        GInt16 hu_sajn { get; set; }

        GInt16 priz_verif { get; set; }

        [GLength(254)]
        GString popis_dms { get; set; }

        /// <summary>
        /// The _c columns repeat priz_verif, stav_verif, ixs_cer and hu_sajn with the same types
        /// and attributes.
        /// </summary>
        GInt16 priz_verif_c { get; set; }

        GInt16 stav_verif_c { get; set; }

        [GIxs(0)]
        GString ixs_cer_c { get; set; }

        GInt16 hu_sajn_c { get; set; }

        GInt16 stav_verif { get; set; }

        [GIxs(0)]
        GString ixs_fun_check { get; set; }

        GDateTime dat_check_in { get; set; }

        GDateTime dat_check_out { get; set; }

        /// <summary>
        /// soubor_h and alg_h pair a 254-wide column with a 100-wide one, and soubor_h2 and alg_h2
        /// repeat the same widths.
        /// </summary>
        [GLength(254)]
        GString soubor_h { get; set; }

        [GLength(100)]
        GString alg_h { get; set; }

        [GLength(25)]
        GString kov_typ_soub { get; set; }

        GInt16 priz_system { get; set; }

        [GLength(254)]
        GString soubor_h2	{ get; set; }

        [GLength(100)]
        GString alg_h2 { get; set; }

        GDateTime dat_mpd { get; set; }

        [GIxs(0)]
        GString ixs_ulo_nad { get; set; }

        [GLength(254)]
        GString subdir { get; set; }

        GInt16 priz_plat_ver { get; set; }

        GInt16 priz_arch_ver { get; set; }

        GInt16 pronom_id { get; set; }

        GInt16 stav_ltv { get; set; }

        GDateTime dat_max_crl { get; set; }

        GDateTime dat_komplet_ltv { get; set; }

        GDateTime dat_over_rozh { get; set; }

        [GIxs(0)]
        GString ixs_ulo_elpod { get; set; }

        GInt16 dat_over_rozh_typ { get; set; }

        /// <summary>
        /// pronom_id_plugin has the same GInt16 type as pronom_id.
        /// </summary>
        GInt16 pronom_id_plugin { get; set; }
    }
}
