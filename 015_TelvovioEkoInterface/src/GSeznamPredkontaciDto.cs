/*
 * Holds one record as public fields and implements IGDto; attributes mark ixs_kon as the key and
 * declare the required fields and the lengths.
 */
namespace Telvovio.Eko.Interface
{
    using Wfl.Interface;
    using Telvovio.General;

    public class GSeznamPredkontaciDto : IGDto
    {
        /// <summary>
        /// Uses plain GRequired, whereas the other DTOs here pass GGRequiredTyp.Required
        /// explicitly.
        /// </summary>
        [GKey, GRequired, GLength(12, 0)] public GString ixs_kon;
        [GLength(12, 0)] public GString code;
        [GRequired] public GInt16 aktivita;
        [GLength(30, 0)] public GString kod;
        [GLength(16, 0)] public GString zkratka;
        [GLength(254, 0)] public GString nazev;
        [GLength(50, 0)] public GString poznamka;
        public GDate dat_od;
        public GDate dat_do;
        [GRequired] public GDateTime dat_zmena;
        [GRequired, GLength(12, 0)] public GString zmenu_prov;
        [GRequired] public GInt16 typ_kon;
        public GInt16 k_v;
        [GRequired, GLength(12, 0)] public GString ixs_fun;
        public GString vlastnik;
        public GInt16 favorite;
        public GInt32 pocet;
        /// <summary>
        /// Typed as GEVlastnikPredkontaci and carries no attributes, unlike the string fields above
        /// it.
        /// </summary>
        public GEVlastnikPredkontaci vlastnictvi;
    }
}
