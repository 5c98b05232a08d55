/*
 * Holds forty-seven bool flags as public fields, with no attributes and no behavior. Nineteen
 * flags have a same-named counterpart ending in _Visible. The plain flags default to false except
 * tisk, and the _Visible flags default to true except the six from financovani_Visible through
 * kdn_Visible.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GPridelPravaDto : IGDto
    {
        /// <summary>
        /// This flag and the twenty-six after it, through spisdokument, start false.
        /// </summary>
        public bool podani;
        public bool evidence;
        public bool elpri;
        public bool schvaleni;
        public bool storno;
        public bool financovani;
        public bool ovc;
        public bool kdn;
        public bool vlastnosti;
        public bool up_c_real;
        public bool okr;
        public bool pza;
        public bool oks;
        public bool eleobraz;
        public bool predani;
        public bool prideleni;
        public bool prevzeti;
        public bool odschvaleni;
        public bool vlozspisnet;
        public bool vlozspisssl;
        public bool vlozspissslzad;
        public bool schvalproc;
        public bool odeslani_dokum;
        public bool hromadne_odeslani_dokum;
        public bool nastavprizdok;
        public bool vracenidokladudowfl;
        public bool spisdokument;
        /// <summary>
        /// These six _Visible flags start false, while every later _Visible flag starts true.
        /// </summary>
        public bool financovani_Visible;
        public bool okr_Visible;
        public bool pza_Visible;
        public bool oks_Visible;
        public bool ovc_Visible;
        public bool kdn_Visible;
        /// <summary>
        /// tisk is the only plain flag that starts true and has no _Visible counterpart.
        /// </summary>
        public bool tisk = true;
        public bool eleobraz_Visible = true;
        public bool predani_Visible = true;
        public bool odschvaleni_Visible = true;
        public bool vlozspisnet_Visible = true;
        public bool vlozspisssl_Visible = true;
        public bool vlozspissslzad_Visible = true;
        public bool schvalproc_Visible = true;
        public bool odeslani_dokum_Visible = true;
        public bool hromadne_odeslani_dokum_Visible = true;
        public bool nastavprizdok_Visible = true;
        public bool vracenidokladudowfl_Visible = true;
        public bool spisdokument_Visible = true;
        public bool vlastnosti_Visible = true;
    }
}
