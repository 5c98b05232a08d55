using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The table starts from database version 384.0.0, and DbRefresh is off.
    /// </summary>
    [GTable("wflhpis", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWflhpisDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Fragment names let callers choose which groups of fields to load, including the two join
        /// objects.
        /// </summary>
        public const string FRAGMENT_WFLHPIS = "WFLHPIS";
        public const string FRAGMENT_ZMENU_PROVEDL = "ZMENU_PROVEDL";
        public const string FRAGMENT_DOKUMENT = "DOKUMENT";

        /// <summary>
        /// Klíč spisu.
        /// </summary>
        [GKey]
        [GIxs(true)]
        public GString ixp;
        /// <summary>
        /// Pořadové číslo záznamu.
        /// </summary>
        [GKey(Order = 1)]
        public GInt32 por_cislo;
        /// <summary>
        /// Kód změny.
        /// </summary>
        [GFragment(FRAGMENT_WFLHPIS)]
        public GWflczmeEnum zmena;
        /// <summary>
        /// Rozšířený kód změny.
        /// </summary>
        [GFragment(FRAGMENT_WFLHPIS)]
        public GWflczexEnum zmena_ext;
        /// <summary>
        /// Textový popis zadaný uživatelem při změně.
        /// </summary>
        [GLength(160)]
        [GFragment(FRAGMENT_WFLHPIS)]
        public GString zmena_txt;
        /// <summary>
        /// Kód pro kategorii změny.
        /// </summary>
        [GFragment(FRAGMENT_WFLHPIS)]
        public WorkflowChangeKind zmena_ktg;
        /// <summary>
        /// Poznámka k záznamu.
        /// </summary>
        [GLength(254)]
        [GFragment(FRAGMENT_WFLHPIS)]
        public GString poznamka;
        /// <summary>
        /// Datum změny.
        /// </summary>
        [GFragment(FRAGMENT_WFLHPIS)]
        public GDateTime dat_zmena;
        /// <summary>
        /// Uživatel, který změnil záznam.
        /// </summary>
        [GLength(12)]
        [GFragment(FRAGMENT_WFLHPIS)]
        public GString zmenu_prov;
        /// <summary>
        /// Typ agendy.
        /// </summary>
        [GFragment(FRAGMENT_WFLHPIS)]
        public GInt16 typ_ag;
        /// <summary>
        /// Číslo interního subjektu, který změnu provedl.
        /// </summary>
        [GFragment(FRAGMENT_WFLHPIS)]
        public GInt16 z_int;
        /// <summary>
        /// Ixs lokace.
        /// </summary>
        [GIxs(false)]
        [GFragment(FRAGMENT_WFLHPIS)]
        public GString ixs_lpc;
        /// <summary>
        /// Ixx objektu aplikace.
        /// </summary>
        [GIxs(false)]
        [GFragment(FRAGMENT_WFLHPIS)]
        public GString ixx;

        /// <summary>
        /// Ginszmp join
        /// </summary>
        [GFragment(FRAGMENT_ZMENU_PROVEDL)]
        public GGinszmpDto ZmenuProvedl { get; set; }

        /// <summary>
        /// Wflspid join
        /// </summary>
        [GFragment(FRAGMENT_DOKUMENT)]
        public GWflspidDto Dokument { get; set; }

    }

}
