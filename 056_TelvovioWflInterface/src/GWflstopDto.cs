using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;
using GGinspodDto = Telvovio.Gin.Interface.GGinspodDto;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Historie vlastností spisu a dokumentu
    /// </summary>
    [GTable("wflstop", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWflstopDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// The key is made of ixp and typ_vlast. typ_vlast has no fragment, so it is not tied to
        /// any field group.
        /// </summary>
        public const string FRAGMENT_BASE = "BASE";
        public const string FRAGMENT_SERVICE = "SERVICE";

        public const string FRAGMENT_FUNKCNI_MISTO_START = "FUNKCNI_MISTO_START";
        public const string FRAGMENT_FUNKCNI_MISTO_AKTUALNI = "FUNKCNI_MISTO_AKTUALNI";
        public const string FRAGMENT_FUNKCNI_MISTO_CIL = "FUNKCNI_MISTO_CIL";

        public const string FRAGMENT_SPISOVY_UZEL_START = "SPISOVY_UZEL_START";
        public const string FRAGMENT_SPISOVY_UZEL_AKTUALNI = "SPISOVY_UZEL_AKTUALNI";
        public const string FRAGMENT_SPISOVY_UZEL_DALSI = "SPISOVY_UZEL_DALSI";
        public const string FRAGMENT_SPISOVY_UZEL_CIL = "SPISOVY_UZEL_CIL";

        /// <summary>
        /// Klíč dokumentu nebo spisu
        /// </summary>
        [GKey]
        [GIxs(true)]
        [GFragment(FRAGMENT_BASE)]
        public GString	ixp;
        /// <summary>
        /// Kritérium spisu
        /// </summary>
        [GLength(4)]
        [GFragment(FRAGMENT_BASE)]
        public GString lic;
        /// <summary>
        /// Důvod distribuce
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GInt16 ucel_dist;
        /// <summary>
        /// Text důvodu distribuce
        /// </summary>
        [GLength(100)]
        [GFragment(FRAGMENT_BASE)]
        public GString ucel_dist_txt;
        /// <summary>
        /// Původní funkční místo
        /// </summary>
        [GIxs(false)]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_fun_start;
        /// <summary>
        /// Originalni SU
        /// </summary>
        [GIxs(false)]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_su_start;
        /// <summary>
        /// Aktuální funkční místo
        /// </summary>
        [GIxs(false)]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_fun_akt;
        /// <summary>
        /// Aktualni SU
        /// </summary>
        [GIxs(false)]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_su_akt;
        /// <summary>
        /// Target filing node key, in the BASE fragment.
        /// </summary>
        [GIxs(false)]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_su_do;
        /// <summary>
        /// Limited to 50 characters, like nazev_su_cil.
        /// </summary>
        [GLength(50)]
        [GFragment(FRAGMENT_BASE)]
        public GString nazev_su_do;
        /// <summary>
        /// Cílové funkční místo
        /// </summary>
        [GIxs(false)]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_fun_cil;
        /// <summary>
        /// Limited to 200 characters, longer than the filing node names.
        /// </summary>
        [GLength(200)]
        [GFragment(FRAGMENT_BASE)]
        public GString nazev_rf_cil;
        /// <summary>
        /// Cílový SU
        /// </summary>
        [GIxs(false)]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_su_cil;
        [GLength(50)]
        [GFragment(FRAGMENT_BASE)]
        public GString nazev_su_cil;
        /// <summary>
        /// Start date, stored in the BASE fragment.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GDateTime dat_start;
        /// <summary>
        /// Spisový graf
        /// </summary>
        [GLength(10)]
        [GFragment(FRAGMENT_BASE)]
        public GString spis_graf;
        /// <summary>
        /// Datum změny záznamu
        /// </summary>
        [GFragment(FRAGMENT_SERVICE)]
        public GDateTime dat_zmena;
        /// <summary>
        /// Uživatel, který záznam provedl
        /// </summary>
        [GIxs(false)]
        [GFragment(FRAGMENT_SERVICE)]
        public GString zmenu_prov;
        /// <summary>
        /// Typ vlastnosti
        /// </summary>
        [GKey(Order = 1)]
        public OwnerTypeEnum typ_vlast;
        /// <summary>
        /// Belongs to the SERVICE fragment together with dat_zmena and zmenu_prov.
        /// </summary>
        [GIxs(false)]
        [GFragment(FRAGMENT_SERVICE)]
        public GString ixs_lpc;

        /// <summary>
        /// GFunkcniMisto join
        /// </summary>
        [GFragment(FRAGMENT_FUNKCNI_MISTO_START)]
        public GFunkcniMistoDto FunkcniMistoStart;

        /// <summary>
        /// GFunkcniMisto join
        /// </summary>
        [GFragment(FRAGMENT_FUNKCNI_MISTO_AKTUALNI)]
        public GFunkcniMistoDto FunkcniMistoAktualni;

        /// <summary>
        /// GFunkcniMisto join
        /// </summary>
        [GFragment(FRAGMENT_FUNKCNI_MISTO_CIL)]
        public GFunkcniMistoDto FunkcniMistoCil;

        /// <summary>
        /// GGinspod join
        /// </summary>
        [GFragment(FRAGMENT_SPISOVY_UZEL_START)]
        public GGinspodDto SpisovyUzelStart;

        /// <summary>
        /// GGinspod join
        /// </summary>
        [GFragment(FRAGMENT_SPISOVY_UZEL_AKTUALNI)]
        public GGinspodDto SpisovyUzelAktualni;

        /// <summary>
        /// GGinspod join
        /// </summary>
        [GFragment(FRAGMENT_SPISOVY_UZEL_DALSI)]
        public GGinspodDto SpisovyUzelDalsi;

        /// <summary>
        /// GGinspod join
        /// </summary>
        [GFragment(FRAGMENT_SPISOVY_UZEL_CIL)]
        public GGinspodDto SpisovyUzelCil;
    }
}
