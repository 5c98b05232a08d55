/*
 * Row type for table sslsspz, holding one record per pair of spis_pl and spis_znak, which together
 * form its key through IGDtoWithCompositeKey. Besides the aktivita, arw, validity date and
 * change-stamp columns, it holds naming and description text, the skar_ columns, several GInt16
 * flags marked GRequired, and four _poz_skar columns at the end.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("sslsspz", DbRefresh=false, DbFromVersion="386.02.32.")]
    public class GSslsspzDto : IGDtoWithCompositeKey
    {
        #region KEY
        /// <summary>
        /// First key part: this column has the bare GKey, and spis_znak carries Order = 1. It has
        /// the same type and GLength(5) as the key of GSslssplDto.
        /// </summary>
        [GKey, GRequired, GLength(5)                ] public GString spis_pl;           //KEY spisovy plan
        /// <summary>
        /// Second key part, so one spis_pl can hold many spis_znak values.
        /// </summary>
        [GKey(Order = 1), GRequired, GLength(50)    ] public GString spis_znak;         //KEY spisovy znak
        #endregion
        [GRequired, GLength(4)                      ] public  GString lic      ;        //licence
        [GRequired                                  ] public  GInt16  aktivita ;        //aktivita
                                                      public  GInt16  arw      ;        //oznaceni vetve
        [GLength(50)                                ] public  GString poznamka ;        //poznamka
                                                      public  GDate   dat_od   ;        //datum od
                                                      public  GDate   dat_do   ;        //datum do
        /// <summary>
        /// Paired with zmenu_prov below; both are GRequired.
        /// </summary>
        [GRequired                                  ] public  GDateTime dat_zmena  ;    //datum zmeny zaznamu
        [GRequired, GLength(12)                     ] public  GString zmenu_prov;       //provedeno (zmenu zapsal uzivatel: XXXXXXXXXXXX)
        [GLength(100)                               ] public  GString nazev    ;        //nazev spisoveho znaku
        [GLength(2)                                 ] public  GString skar_znak;        //skartacni znak
                                                      /// <summary>
                                                      /// Its companion skar_lhuta_spra below is another
                                                      /// GInt16 without GRequired.
                                                      /// </summary>
                                                      public  GInt16  skar_lhuta;       //skartacni lhuta
        [GLength(254)                               ] public  GString popis    ;        //popis spisoveho znaku
        [GLength(254)                               ] public  GString cs2_spis_znak;    //spisovy znak
                                                      public  GInt16  skar_lhuta_spra;
        [GRequired                                  ] public  GInt16  priz_zded;
        [GRequired                                  ] public  GInt16  typ_spis_z;
        [GLength(254)                               ] public  GString spis_znak_ext;
        [GRequired                                  ] public  GInt16  priz_usr;
        /// <summary>
        /// Has the same type and GLength(50) as spis_znak.
        /// </summary>
        [GLength(50)                                ] public  GString spis_znak_nad;
        [GRequired                                  ] public  GInt16  num_pod;
        [GLength(50)                                ] public  GString spis_znak_norm;
                                                      public  GInt16  prirustek;
        [GRequired                                  ] public  GInt16  priz_trvskar;
        /// <summary>
        /// spis_pl_nas and spis_znak_nas repeat the types and lengths of the two key columns.
        /// </summary>
        [GLength(5)                                 ] public  GString spis_pl_nas;
        [GLength(50)                                ] public  GString spis_znak_nas;
        /// <summary>
        /// Has the same GLength(12) string type as the key of GReaderGinsspuDto.
        /// </summary>
        [GLength(12)                                ] public  GString ixs_spu;
        [GLength(12)                                ] public  GString ixs_szn;
        [GRequired                                  ] public  GInt16  urceni_spis_z;
        /// <summary>
        /// The flag is the only GRequired column of this group; the reason, the ixs_zmp_poz_skar
        /// reference and the timestamp carry no GRequired.
        /// </summary>
        [GRequired                                  ] public  GInt16  priz_poz_skar;    //Priznak pozastaveni skartace
        [GLength(254)                               ] public  GString duvod_poz_skar;   //Duvod pozastaveni skartace
        [GLength(12)                                ] public  GString ixs_zmp_poz_skar; //Zmocnenec ktery nastavil pozastaveni skartace
                                                      public  GDateTime dat_poz_skar;   //Datum a cas pozastaveni skartace
    }
}
