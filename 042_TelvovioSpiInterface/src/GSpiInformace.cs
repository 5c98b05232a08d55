/*
 * Plain carrier classes, one per spisovna table or lookup key, with auto-properties only and no
 * logic. Each property's name and wrapper type (GString, GDateTime, GInt16) are what other code
 * relies on, so renaming one changes the column it stands for.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    // Sloupce tabulek, které seznamy spisovny (043 GDokSpisListsService) jmenují přes nameof.
    /// <summary>
    /// Písemnost ve spisovně (vas.spivzup)
    /// </summary>
    public class GSpivzupInformace
    {
        public GString akt_znacka { get; set; }
        public GDateTime dat_pod { get; set; }
        public GDateTime dat_prij_spi { get; set; }
        public GDateTime dat_skartace { get; set; }
        public GDateTime dat_uzav { get; set; }
        public GDateTime dat_vyriz { get; set; }
        public GDateTime dat_zmena { get; set; }
        public GString id_ext_spi { get; set; }
        public GString ixb_sip { get; set; }
        /// <summary>
        /// ixp, ixp_spis and ixs_zup carry the same names as the three columns of
        /// GSbernyArchBalikDokSpisDataSet, where a document pid is linked to its package and file.
        /// </summary>
        public GString ixp { get; set; }
        public GString ixp_spis { get; set; }
        public GString ixs_fun { get; set; }
        public GString ixs_spi { get; set; }
        public GString ixs_zmp_od { get; set; }
        public GString ixs_zup { get; set; }
        public GString nazev { get; set; }
        public GString poz_skar { get; set; }
        /// <summary>
        /// The priz_ and s_ values are GInt16, as are the year and lhůta fields, so they map onto
        /// short columns such as those in GSpiszupDataSet.
        /// </summary>
        public GInt16 priz_neevid { get; set; }
        public GInt16 priz_skn { get; set; }
        public GInt16 priz_spis { get; set; }
        public GInt16 priz_vyp { get; set; }
        public GInt16 rok_skartace { get; set; }
        public GInt16 s_ele { get; set; }
        public GInt16 s_fyz { get; set; }
        public GInt16 skar_lhuta { get; set; }
        public GString skar_znak { get; set; }
        public GString spis_pl { get; set; }
        public GString spis_znak { get; set; }
        public GInt16 stav_ext_spi { get; set; }
        public GInt16 stav_sul { get; set; }
    }

    /// <summary>
    /// Spis/balík ve spisovně (vas.spiszup, věcná skupina ginsvsk)
    /// </summary>
    public class GSpisInformace
    {
        /// <summary>
        /// ixb_aip is also the first column of GSpiskabDataSet, which lists AIP check conflicts per
        /// package.
        /// </summary>
        public GString ixb_aip { get; set; }
        public GString ixs_ulm { get; set; }
        public GString ixs_vsk { get; set; }
        public GString ixs_zup { get; set; }
        public GString nazev { get; set; }
        public GInt16 rok_kon_spu { get; set; }
        public GInt16 rok_skartace { get; set; }
    }

    /// <summary>
    /// Úložné místo (vas.spisulm)
    /// </summary>
    public class GSpisulmInformace
    {
        public GString ixs_ulm { get; set; }
        public GString popis { get; set; }
    }

    /// <summary>
    /// Spisový znak (vas.sslsspz)
    /// </summary>
    public class GSslsspzInformace
    {
        public GString nazev { get; set; }
        public GString spis_pl { get; set; }
        /// <summary>
        /// spis_pl_ext is returned with the znak but is not one of the two properties
        /// GSslsspzRequest carries.
        /// </summary>
        public GString spis_pl_ext { get; set; }
        public GString spis_znak { get; set; }
    }

    /// <summary>
    /// Klíč spisového znaku (plán a znak)
    /// </summary>
    public class GSslsspzRequest
    {
        /// <summary>
        /// Same names and types as the matching pair in GSslsspzInformace, so a request can be
        /// filled directly from an info object.
        /// </summary>
        public GString spis_pl { get; set; }
        public GString spis_znak { get; set; }
    }

    /// <summary>
    /// Změna působnosti (vas.ginszmp)
    /// </summary>
    public class GZmpInformace
    {
        public GString ixs_zmp { get; set; }
        public GString nazev_rf { get; set; }
    }

    /// <summary>
    /// Funkce (vas.ginsfun)
    /// </summary>
    public class GFunInformace
    {
        /// <summary>
        /// Holds only the key; GSpivzupInformace.ixs_fun carries a value of the same kind.
        /// </summary>
        public GString ixs_fun { get; set; }
    }
}
