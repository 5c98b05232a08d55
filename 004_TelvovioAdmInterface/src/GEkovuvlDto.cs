/*
 * Declares the ekovuvl record, whose four-part key is ixp_den, rok, bu_vl and sk_vl, set by GKey
 * Order. As in many records here, aktivita, dat_zmena and zmenu_prov follow as required fields.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ekovuvl", DbFromVersion = "524.01.36.")]
    public class GEkovuvlDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixp_den;
        [GKey(Order = 1)]
        [GRequired]
        public GInt16 rok;
        [GKey(Order = 2)]
        [GRequired]
        [GLength(34)]
        public GString bu_vl;
        [GKey(Order = 3)]
        [GRequired]
        [GLength(11)]
        public GString sk_vl;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
    }
}
