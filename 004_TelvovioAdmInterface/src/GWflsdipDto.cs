/*
 * Declares the wflsdip record with the same three 30-character key parts and fields as
 * GWflsdapDto; hodnota and poznamka are optional with length 254, while aktivita, dat_zmena and
 * zmenu_prov are required.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflsdip", DbFromVersion = "524.01.36.")]
    public class GWflsdipDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(30)]
        public GString server_name;
        [GKey(Order = 1)]
        [GRequired]
        [GLength(30)]
        public GString disk_name;
        [GKey(Order = 2)]
        [GRequired]
        [GLength(30)]
        public GString parametr;
        [GLength(254)]
        public GString hodnota;
        [GLength(254)]
        public GString poznamka;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
    }
}
