/*
 * Declares the wflvsfu record, keyed on ixs_fun, ixs_sro and the GDate dat_od; dat_do is required
 * but is not part of the key, and priorita is a required GInt16 after the change fields.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflvsfu", DbFromVersion = "382.0.0")]
    public class GWflvsfuDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_fun;
        [GKey(Order = 1)]
        [GRequired]
        [GLength(12)]
        public GString ixs_sro;
        [GKey(Order = 2)]
        [GRequired]
        public GDate dat_od;
        [GRequired]
        public GDate dat_do;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GRequired]
        public GInt16 priorita;
    }
}
