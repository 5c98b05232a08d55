using System.Data.Common;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Database object, modeling table WFLSTRA
    /// </summary>
    [GTable("wflstra", DbRefresh = false, DbFromVersion = "390.03.32.")]
    public class GWflstraDto : IGDto
    {
        /// <summary>
        /// ix, identifier
        /// </summary>
        [GKey,GRequired,GLength(12)]
        public GString ixs_tra;
        /// <summary>
        /// priznak povoleni stroje pro prijem poradi
        /// </summary>
        [GRequired]
        public GInt16 priz_pov;
        /// <summary>
        /// priznak povoleni stroje pro prijem poradi pouze urcitym komb.sluzeb
        /// </summary>
        [GRequired]
        public GInt16 priz_pov_porad;
        /// <summary>
        /// ix stanice pro edit cljednotek
        /// </summary>
        [GRequired]
        public GInt16 priz_edit;
        /// <summary>
        /// naz workflow stanice
        /// </summary>
        [GLength(50)]
        public GString nazev;
        /// <summary>
        /// poznamka workflow stanice
        /// </summary>
        [GLength(254)]
        public GString poznamka;
        /// <summary>
        /// aktivita workflow stanice
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        /// <summary>
        /// datum posledniho prihlaseni uzivatele do Ginisu a zmeny
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;
        /// <summary>
        /// Uzivatel, ktery zmenu provedl
        /// </summary>
        [GRequired,GLength(12)]
        public GString zmenu_prov;
        /// <summary>
        /// ix typu stanice
        /// </summary>
        [GRequired]
        public GInt16 typ_tra;
    }
}
