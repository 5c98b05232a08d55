using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO pro tabulku ginszmp
    /// </summary>
    [GTable("ginszmp", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GGinszmpDto: IGDto
    {
        /// <summary>
        /// Both fragment names are built from this prefix, so FRAGMENT_BASE is
        /// "FRAGMENT_GINSZMP_BASE"; changing the prefix renames every fragment that refers to it.
        /// </summary>
        private const string FRAGMENT_PREFIX = "FRAGMENT_GINSZMP";
        /// <summary>
        /// fragment pro načítání dat pro konfiguraci
        /// </summary>
        public const string FRAGMENT_BASE = FRAGMENT_PREFIX + "_BASE";
        /// <summary>
        /// fragment pro načítání dat pro konfiguraci
        /// </summary>
        public const string FRAGMENT_FUNKCNI_MISTO = FRAGMENT_PREFIX + "_FUNKCNI_MISTO";
        #region fragment: FRAGMENT_BASE
        /// <summary>
        /// Klíč spojovací tabulky mezi úředníkem a pracovištěm, funkčního místa.
        /// </summary>
        [GKey]
        [GIxs]
        public GString ixs_zmp;

        /// <summary>
        /// Licence.     
        /// </summary>
        [GLength(4)]
        [GFragment(FRAGMENT_BASE)]
        public GString lic;

        /// <summary>
        /// Aktivita úředníka na funkčním místě.     
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GGincaktEnum aktivita;

        /// <summary>
        /// AREW                                   
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GInt16 arw;

        /// <summary>
        /// datum změny                            
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GDateTime dat_zmena;

        /// <summary>
        /// Změnu provedl.                         
        /// </summary>
        [GIxs]
        [GFragment(FRAGMENT_BASE)]
        public GString zmenu_prov;

        /// <summary>
        /// 1:N Reference na ginsre6, úředník.     
        /// </summary>
        [GIxs]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_ref;

        /// <summary>
        /// Only this member sits in FRAGMENT_FUNKCNI_MISTO, so the nested functional-place DTO is
        /// filled only when that fragment is asked for, not with FRAGMENT_BASE. The key ixs_zmp
        /// carries no fragment attribute.
        /// </summary>
        [GFragment(FRAGMENT_FUNKCNI_MISTO)]
        public GFunkcniMistoDto FunkcniMisto;

        /// <summary>
        /// Reference na ginorj0.  
        /// </summary>
        [GIxs]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_su;

        /// <summary>
        /// 1:N pro ginorj0 
        /// </summary>
        [GIxs]
        [GFragment(FRAGMENT_BASE)]
        public GString ixs_orj;

        /// <summary>
        /// Název referenta.
        /// </summary>
        [GLength(200)]
        [GFragment(FRAGMENT_BASE)]
        public GString nazev_ref;

        /// <summary>
        /// Název funkčního místa.
        /// </summary>
        [GLength(25)]
        [GFragment(FRAGMENT_BASE)]
        public GString nazev_fun;

        /// <summary>
        /// Název správní úřední skupiny.
        /// </summary>
        [GLength(25)]
        [GFragment(FRAGMENT_BASE)]
        public GString nazev_su;

        /// <summary>
        /// Název organizačního celku.
        /// </summary>
        [GLength(25)]
        [GFragment(FRAGMENT_BASE)]
        public GString nazev_orj;

        /// <summary>
        /// Přiřazení typu záměny
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GGinczmpEnum typ_zmp;

        /// <summary>
        /// Datum poslední změny záměny
        /// </summary>
        [GFragment(FRAGMENT_BASE)]
        public GDateTime dat_mpd;

        /// <summary>
        /// Referent při zastupování (při záměně typu 3, 5 OR 7).
        /// </summary>
        [GLength(200)]
        [GFragment(FRAGMENT_BASE)]
        public GString nazev_rf;

        /// <summary>
        /// Jméno
        /// </summary>
        [GLength(100)]
        [GFragment(FRAGMENT_BASE)]
        public GString jmeno;

        /// <summary>
        /// Příjmení.      
        /// </summary>
        [GLength(100)]
        [GFragment(FRAGMENT_BASE)]
        public GString prijmeni;

        /// <summary>
        /// Titul před.     
        /// </summary>
        [GLength(35)]
        [GFragment(FRAGMENT_BASE)]
        public GString tit_pred;

        /// <summary>
        /// Titul za.       
        /// </summary>
        [GLength(35)]
        [GFragment(FRAGMENT_BASE)]
        public GString tit_za;

        #endregion
    }
}
