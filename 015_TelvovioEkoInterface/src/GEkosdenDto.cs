/*
 * Holds one record as a plain set of public fields and implements IGDto; only the first three
 * fields carry attributes.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// SeznamDenû (Ekosden)
    /// </summary>
    public class GEkosdenDto : IGDto
    {
        /// <summary>
        /// ixp_den is the only field marked GKey, and it and aktivita are the only fields marked
        /// GRequired.
        /// </summary>
        [GKey, GRequired(GGRequiredTyp.Required), GLength(12, 0)] public GString ixp_den;
        [GRequired(GGRequiredTyp.Required)] public GInt16 aktivita;
        [GLength(50, 0)] public GString nazev;
        public GInt16 rok;
        public GString prefix;
        public GString suffix;
        public GInt16 ktg_den;
        public GInt16 typ_den;
        public GString zkratka;
        public GInt16 subrada;
        public GInt16 akt_subrady;
        public GString ktg_den_txt;
        public GString akt_subrady_txt;
        public GInt16 typ_ag;
        public GString ixs_vpk;
    }
}
