/*
 * Declares the wflvsrf record with a four-part key: ixs_fun, ixs_ssa, ixs_sro, then the GDate
 * dat_od. This is the key of GWflvsfuDto with ixs_ssa added as Order 1, and its other fields match
 * GWflvsfuDto's except that priorita is absent.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflvsrf", DbFromVersion = "383.01.35.")]
    public class GWflvsrfDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_fun;
        [GKey(Order = 1)]
        [GRequired]
        [GLength(12)]
        public GString ixs_ssa;
        [GKey(Order = 2)]
        [GRequired]
        [GLength(12)]
        public GString ixs_sro;
        [GKey(Order = 3)]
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
    };
}
