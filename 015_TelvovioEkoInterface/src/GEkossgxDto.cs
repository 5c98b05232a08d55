using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// A version of a classification category (ekossgx): the columns of GEkossgxDataSet.
    /// </summary>
    [GTable("ekossgx")]
    public class GEkossgxDto : IGDto
    {
        [GLength(12)] public GString ktg_sax;
        [GLength(12)] public GString verze_ktg_sax;
        [GKey, GLength(12)] public GString ixs_sgx;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        [GLength(12)] public GString zmenu_prov;
        [GLength(50)] public GString nazev;
        [GLength(16)] public GString zkratka;
        public GString poznamka;
    }
}
