/*
 * Holds one record as public fields and implements IGDto; its GTable name, uctsvpk, differs from
 * the class name.
 */
using Telvovio.Wfl.Interface;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Úøaditelsk· struktura agend (UctRozsVpk)
    /// </summary>
    [GTable("uctsvpk")]
    public class GUctRozsvpkDto : IGDto
    {
        /// <summary>
        /// ixs_vpk is the key here, and GEkosdenDto also has an ixs_vpk field, although no link
        /// between the two is declared.
        /// </summary>
        [GKey, GRequired(GGRequiredTyp.Required), GLength(12, 0)] public GString ixs_vpk;
        [GRequired(GGRequiredTyp.Required)] public GInt16 aktivita;
        [GLength(50, 0)] public GString nazev;
        [GLength(50, 0)] public GString poznamka;
        public GDate dat_od;
        public GDate dat_do;
        [GRequired(GGRequiredTyp.Required)] public GDateTime dat_zmena;
        [GRequired(GGRequiredTyp.Required), GLength(12, 0)] public GString zmenu_prov;
        [GRequired(GGRequiredTyp.Required), GLength(12, 0)] public GString typ_rzv;
        [GRequired(GGRequiredTyp.Required), GLength(12, 0)] public GString ktg_sax;
        /// <summary>
        /// ico and ucs are the only fields declared with length 10.
        /// </summary>
        [GLength(10, 0)] public GString ico;
        [GLength(10, 0)] public GString ucs;
    }
}
