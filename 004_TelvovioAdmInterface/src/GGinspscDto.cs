/*
 * Holds one row of the table named in GTable. Its key is split over two fields, as the
 * IGDtoWithCompositeKey interface reflects: the numeric stat and the string psc.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginspsc", DbRefresh=false, DbFromVersion="386.04.28.")]
    public class GGinspscDto : IGDtoWithCompositeKey
    {
        [GKey][GRequired(0)] public GInt16 stat;
        /// <summary>
        /// Order=1 places psc after stat, whose GKey gives no Order, so changing either value
        /// changes the key sequence.
        /// </summary>
        [GKey(Order=1)][GRequired(0)][GLength(12, 0)] public GString psc;
        [GLength(50, 0)] public GString posta;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        [GRequired(0)] public GDateTime dat_mpd;
        [GRequired(0)][GLength(12, 0)] public GString ixs_lpc;
        [GLength(254, 0)] public GString ofic_nazev;
        [GRequired(0)] public GInt16 priz_indiv_prir;
    }
}
