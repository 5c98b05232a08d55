/*
 * Field-only IGDto for the gindgdt table, keyed by ixs_gdt then soubor. kopie is a GBlob field
 * with no length or required attribute.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gindgdt")]
    public class GGindgdtDto : IGDto
    {
        [GKey, GRequired, GLength(12, 0)]
        public GString ixs_gdt;

        [GKey(Order = 1), GRequired, GLength(200, 0)]
        public GString soubor;

        [GRequired, GLength(3, 0)]
        public GString pripona;

        [GRequired, GLength(254, 0)]
        public GString popis;

        public GBlob kopie;

    }
}
