using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Registry day definition keyed by a 7-character day code.
    /// </summary>
    [GTable("sslsden", DbRefresh=false, DbFromVersion="390.02.33.")]
    public class GSslsdenDto : IGDto
    {
        #region KEY
        [GKey, GRequired, GLength(7)                ] public GString sslden;            //KEY dne spisove sluzby
        #endregion
        [GRequired                                  ] public  GInt16  aktivita;         //aktivita
                                                      public  GInt16  arw;              //oznaceni vetve
        [GLength(254)                               ] public  GString poznamka;         //poznamka
                                                      public  GDate   dat_od;           //datum od
                                                      public  GDate   dat_do;           //datum do
        [GRequired                                  ] public  GDateTime dat_zmena;      //datum zmeny zaznamu
        [GRequired, GLength(12)                     ] public  GString zmenu_prov;       //provedeno (zmenu zapsal uzivatel: XXXXXXXXXXXX)
        [GLength(254)                               ] public  GString nazev    ;        //nazev dne
        /// <summary>
        /// Reference-number formats are limited to 60 characters each for the record, the letter
        /// and the extranet.
        /// </summary>
        [GLength(60)                                ] public  GString format_cj;        //format generovani cisla jednaciho
        [GRequired                                  ] public  GInt16  typ_den  ;        //typ dne
        [GRequired                                  ] public  GInt16  priz_ext_den;     //priznak zverejneni dne na extranetu
        [GRequired                                  ] public  GInt16  krok_uza ;
        [GLength(60)                                ] public  GString format_cj_pis;    //format generovani cisla jednaciho na dopisu
        [GLength(60)                                ] public  GString format_cj_ext;    //format generovani cisla jednaciho v extranetu
        /// <summary>
        /// Parts sslden1 to sslden3 take 2 characters each and sslden4 takes 1; together 7, the key
        /// length.
        /// </summary>
        [GLength(2)                                 ] public  GString sslden1;
        [GLength(2)                                 ] public  GString sslden2;
        [GLength(2)                                 ] public  GString sslden3;
                                                      public  GInt16  rok_akt;          //aktualni rok
        [GRequired                                  ] public  GInt16  priz_stu;
        /// <summary>
        /// When set, reference numbering restarts from 1 each day; the code list is gsslcpdc.
        /// </summary>
        [GRequired                                  ] public  GInt16  priz_den_cj;      //priznak generovani CJ od 1 v kazdem dni
        [GLength(60)                                ] public  GString format_spz;
        [GRequired                                  ] public  GInt16  priz_uzav;        //stav uzavreni dne
        [GLength(1)                                 ] public  GString sslden4;
        [GRequired                                  ] public  GInt16  priz_den_ts;
        [GLength(5)                                 ] public  GString spis_pl;          //spisovy plan
        [GLength(50)                                ] public  GString spis_znak;        //spisovy znak
        [GLength(10)                                ] public  GString ico     ;         //ico
        [GLength(10)                                ] public  GString zkratka ;         //zkratka
        [GRequired                                  ] public  GInt16  rezim_nakl;       //rezim nakladani
    }
}
