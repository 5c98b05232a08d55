using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Filing plan header keyed by a 5-character plan code matching spis_pl in the mark table.
    /// </summary>
    [GTable("sslsspl", DbRefresh=false, DbFromVersion="386.02.46.")]
    public class GSslssplDto : IGDto
    {
        // Column names, as the detail pieces name the fields.
        public const string s_aktivita = "aktivita";
        public const string s_dat_do = "dat_do";
        public const string s_dat_od = "dat_od";
        public const string s_dat_zmena = "dat_zmena";
        public const string s_ixs_typ = "ixs_typ";
        public const string s_nazev = "nazev";
        public const string s_spis_pl = "spis_pl";
        public const string s_zmenu_prov = "zmenu_prov";
        #region KEY
        [GKey, GRequired, GLength(5)                ] public GString spis_pl;           //KEY spisovy plan
        #endregion
        [GRequired, GLength(4)                      ] public GString lic;            //licence
        [GRequired                                  ] public GInt16 aktivita;        //aktivita
                                                      public GInt16 arw;             //oznaceni vetve
        [GLength(50)                                ] public GString poznamka;       //poznamka
                                                      public GDate   dat_od;         //datum od
                                                      public GDate   dat_do;         //datum do
        [GRequired                                  ] public GDateTime dat_zmena;    //datum zmeny zaznamu
        [GRequired, GLength(12)                     ] public GString  zmenu_prov;    //provedeno (zmenu zapsal uzivatel: XXXXXXXXXXXX)
        [GLength(50)                                ] public GString nazev;          //nazev spisoveho planu
        [GLength(254)                               ] public GString popis;          //podrobnejsi popis spisoveho planu
        [GRequired                                  ] public GInt16  priz_vycet;
        /// <summary>
        /// Required list of allowed separators, at most 20 characters.
        /// </summary>
        [GRequired, GLength(20)                     ] public GString  oddelovace;    //povolene oddelovace
                                                      public GInt16 prirustek;       //prirustek
        [GRequired                                  ] public GInt16 priz_num;        //nastaveni cislovani spisovych znaku
        [GRequired                                  ] public GInt16 priz_manual;     //umozneni manualni volby spisovych znaku
        [GRequired                                  ] public GInt16 priz_check_lev;  //kontrola urovne spisovych znaku
        [GRequired                                  ] public GInt16 root_level;
        [GRequired                                  ] public GInt16 priz_end_znak;
        /// <summary>
        /// Position of the plan in the tree; optional, so a plan may sit outside the tree.
        /// </summary>
        [GLength(12)                                ] public GString ixs_tre;        // zarazeni spisoveho planu ve stromu
        [GLength(254)                               ] public GString spis_pl_ext;
    }
}
