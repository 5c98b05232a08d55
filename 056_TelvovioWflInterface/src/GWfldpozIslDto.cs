using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The key is composite: ixp first, then por_cislo.
    /// </summary>
    [GTable("wfldpoz", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWfldpozIslDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Ixp spisu
        /// </summary>
        [GKey]
        [GIxs(true)]
        public GString ixp;
        /// <summary>
        /// Pořadové číslo záznamu
        /// </summary>
        [GKey(Order = 1)]
        public GInt32 por_cislo;

        /// <summary>
        /// Private prefix used to build each public fragment name, so that FRAGMENT_BASE here is
        /// "FRAGMENT_WFLDPOZ_BASE".
        /// </summary>
        private const string FRAGMENT_PREFIX = "FRAGMENT_WFLDPOZ";

        public const string FRAGMENT_BASE = FRAGMENT_PREFIX + "_BASE";
        public const string FRAGMENT_FUNKCNI_MISTO = FRAGMENT_PREFIX + "_FUNKCNI_MISTO";
        public const string FRAGMENT_ZMENU_PROVEDL = FRAGMENT_PREFIX + "_ZMENU_PROVEDL";

        /// <summary>
        /// Typ agendy
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GGinctagEnum typ_ag;
        /// <summary>
        /// Poznámka
        /// </summary>
        [GLength(254)]
        [GFragment(FRAGMENT_BASE)]
        public GString poznamka;
        /// <summary>
        /// Datum poslední změny záznamu.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GDateTime dat_zmena;

        /// <summary>
        /// GGinszmp join
        /// </summary>
        [GFragment(FRAGMENT_ZMENU_PROVEDL)]
        public GGinszmpDto ZmenuProvedl;

        /// <summary>
        /// GFunkcniMisto join
        /// </summary>
        [GFragment(FRAGMENT_FUNKCNI_MISTO)]
        public GFunkcniMistoDto FunkcniMisto;

        /// <summary>
        /// Activity code, stored in the BASE fragment.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GGincaktEnum aktivita;
        /// <summary>
        /// Typ poznámky.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public NoteTypeEnum typ_pozn;
        /// <summary>
        /// Číslo interního subjektu, který poznámku vložil.
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GInt16 z_int;
        /// <summary>
        /// Poznámka 2
        /// </summary>
        [GLength(254)]
        [GFragment(FRAGMENT_BASE)]
        public GString poznamka_2;
        /// <summary>
        /// Limited to a single character.
        /// </summary>
        [GLength(1)]
        [GFragment(FRAGMENT_BASE)]
        public GString uzo;
        /// <summary>
        /// Původní pořadové číslo
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GInt32 por_cislo_puv;
        /// <summary>
        /// Ktg pozn
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GInt16 ktg_pozn;
    }
}
