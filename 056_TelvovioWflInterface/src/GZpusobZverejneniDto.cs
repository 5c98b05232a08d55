using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Publication method settings: display data, web-service and proxy connection, server access,
    /// file limits and activity flags.
    /// </summary>
    public class GZpusobZverejneniDto : IGDto
    {
        /// <summary>
        /// Interni klic
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_zpv;

        /// <summary>
        /// Nazev zpusobu zverejneni
        /// </summary>
        [GRequired]
        [GLength(50)]
        public GString nazev;
        
        /// <summary>
        /// Popis zpusobu zverejneni
        /// </summary>
        [GLength(100)]
        public GString popis;

        /// <summary>
        /// Typ ucastnika
        /// </summary>
        [GRequired]
        public GInt16 ktg_zve;

        /// <summary>
        /// Required delivery method code.
        /// </summary>
        [GRequired]
        public GInt16 zpusob_dor;

        /// <summary>
        /// Optional, unlike the other codes.
        /// </summary>
        public GInt16 termin_zve;

        /// <summary>
        /// Editovatelny system, na ktery se odkazuji prirustkove agendy WFL
        /// </summary>
        [GLength(12)]
        public GString ixs_esu;

        /// <summary>
        /// Zda je zvoleny zpusob zverejneni editovatelny az po ulozeni
        /// </summary>
        [GRequired]
        public GInt16 priz_edit;

        /// <summary>
        /// Zda je mozna opetovna automaticka editace smluv s touto hodnotou
        /// </summary>
        [GRequired]
        public GInt16 priz_aut_zve;
        
        /// <summary>
        /// Aktivita zpusobu zverejneni
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        
        /// <summary>
        /// Required audit fields; they must be filled even on a new record.
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;
        
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// IXS integracni operace ke zverejneni - definuje URL pro SNB konektor
        /// </summary>
        [GRequired]
        public GInt16 operace;
        
        [GLength(50)]
        [GRequired]
        public GString operace_txt;

        [GRequired]
        [GLength(50)]
        public GString nazev_op;

        [GLength(100)]
        public GString popis_op;

        [GLength(254)]
        public GString url_ws;
        
        /// <summary>
        /// IXS zapisu z ciselniku typu certifikatu pro soap 
        /// </summary>
        [GLength(12)]
        public GString ixs_cer;
        
        [GLength(30)]
        public GString name_ws;
        
        /// <summary>
        /// Holds a web-service password as plain GString; it travels with the DTO wherever this
        /// object is sent.
        /// </summary>
        [GLength(30)]
        public GString pass_ws;

        [GLength(254)]
        public GString proxy_url;

        [GLength(30)]
        public GString name_proxy;

        /// <summary>
        /// Proxy password, carried like pass_ws.
        /// </summary>
        [GLength(30)]
        public GString pass_proxy;
        
        [GRequired]
        public GInt16 typ_srv;

        [GLength(254)]
        public GString server;
        
        [GLength(30)]
        public GString user_server;
         
        /// <summary>
        /// Server password, carried like pass_ws.
        /// </summary>
        [GLength(30)]
        public GString pass_server;

        [GRequired]
        public GInt16 typ_ag;

        [GRequired]
        [GLength(12)]
        public GString ixs_alv_ob_met;

        [GRequired]
        [GLength(12)]
        public GString ixs_alv_zve;

        [GLength(12)]
        public GString ixs_ulz;

        [GLength(50)]
        public GString ixs_ulz_nazev;

        [GRequired]
        public GInt16 priz_zakon;

        public GInt16 priz_pouziti;

        /// <summary>
        /// Allowed file types in one 254-character string.
        /// </summary>
        [GLength(254)]
        public GString povol_typ_soub;

        public GInt16 priz_epk;

        /// <summary>
        /// File count and size limits; their units come from the data row, not from this code.
        /// </summary>
        public GInt16 max_pocet_soub;

        public GInt32 max_velikost_soub;

        [GLength(254)]
        public GString xml_namespace;

        [GLength(50)]
        public GString id_rejstriku;

        [GRequired]
        public GInt16 aktivita_wflvszv;

        [GRequired]
        public GInt16 aktivita_wflsozv;
        
        /// <summary>
        /// Required day count.
        /// </summary>
        [GRequired]
        public GInt16 poc_dni_sej;

        /// <summary>
        /// Monitoring flag ("1": the register monitors the request), read by GZverejneniSmluvService.Trans_Commit_Podat.
        /// </summary>
        public GString VMJ_VsMonitoring;
    }
}
