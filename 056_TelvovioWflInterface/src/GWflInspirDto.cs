/*
 * Declares two field-only types, each tied by a GTable attribute to a named table. GGinltisDto
 * maps to ginltis and marks ser_cislo with GKey. GWflKlicSlovoDto maps to SeznamKlSlov and marks
 * no GKey field. GRequired and GLength tag individual fields, and GLength gives each tagged string
 * its length.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GTable("ginltis")]
    public class GGinltisDto : IGDto
    {
        [GKey]
        [GRequired]
        public GInt32 ser_cislo;
        public GInt32 log_por_cislo;
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
        [GLength(254)]
        public GString login_tis;
        [GLength(12)]
        public GString ixs_cer;
        [GLength(254)]
        public GString url_tis;
        [GRequired]
        public GInt16 stav_call_tis;
        [GLength(12)]
        public GString ixs_su;
        [GLength(12)]
        public GString ixs_fun;
        [GLength(254)]
        public GString poznamka;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GLength(12)]
        public GString ixs_ulo;
    }

    [GTable("SeznamKlSlov")]
    public class GWflKlicSlovoDto : IGDto
    {
        [GRequired]
        public GString kl_slovo;

        [GRequired]
        [GLength(254)]
        public GString popis;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GRequired]
        [GLength(12)]
        public GString ixs_fun;

        [GRequired]
        public GInt16 aktivita;
        /// <summary>
        /// These three integers are the only fields in this type that carry no attributes.
        /// </summary>
        public GInt32 pocet;
        public GInt32 pocet_zmenu_prov;
        public GInt32 edit;
    }
}
