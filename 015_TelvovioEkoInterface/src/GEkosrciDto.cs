using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// A budget code list (ekosrci): the columns of GEkosrciDataSet, as 016's GRozvrhovyCiselnik* services read and save it.
    /// </summary>
    [GTable("ekosrci")]
    public class GEkosrciDto : IGDto
    {
        [GKey, GLength(12)] public GString ixs_rci;
        [GLength(50)] public GString nazev;
        [GLength(10)] public GString ico;
        public GInt16 typ_rci;
        public GInt16 s_akt_rzv;
        public GDateTime dat_akt_rzv;
        public GDateTime dat_synch_sc;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        [GLength(12)] public GString zmenu_prov;
        public GString nazev_ref;
        public GInt16 typ_synch;
        public GString typ_rci_txt;
        public GInt16 prava_rci;
        public GInt16 delka;
        public GInt16 zarovnani;
    }
}
