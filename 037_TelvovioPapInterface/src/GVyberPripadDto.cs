/*
 * Holds one row of mixed GString, GInt16 and string fields, with no attributes or behavior.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GVyberPripadDto : IGDto
    {
        public GString nazev;
        public GString ixp;
        public GString ixs_pri;
        public GString ac_ag;
        public GString ac;
        public GInt16 rok;
        public GString ixp_den_nazev;
        public GString nazev_rf;
        public GString fun_naz;
        public GString ixs_krk;
        public GInt16 ktg_typ;
        /// <summary>
        /// soutez is a plain string here, unlike the GString soutez field in GPodaniDto.
        /// </summary>
        public string soutez;
        public GInt16 stavZakazky;
    }
}
