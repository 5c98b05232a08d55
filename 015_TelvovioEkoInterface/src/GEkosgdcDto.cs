using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// A global code list (ekosgdc) and the number of its top-level items (count), as 016's GGlobalniCiselnikServis lists it.
    /// </summary>
    [GTable("ekosgdc")]
    public class GEkosgdcDto : IGDto
    {
        [GKey, GLength(12)] public GString sysalix;
        [GLength(50)] public GString nazev;
        public GString poznamka;
        public GInt16 poc_nadur;
        public GInt16 aktivita;
        public GInt32 count;
    }
}
