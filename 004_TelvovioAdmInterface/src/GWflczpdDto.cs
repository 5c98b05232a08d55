using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Způsob doručení
   /// </summary>
   [GTable("wflczpd", DbRefresh = false, DbFromVersion = "388.04.20.")]
   public class GWflczpdDto : IGDto
   {
      /// <summary>
      /// Primární klíč
      /// </summary>         
      [GKey][GRequired]
      public GInt16 zpusob_dor;

      /// <summary>
      /// Název způsobu doručení
      /// </summary>      
      [GLength(50)]
      public GString zpusob_dor_txt;

      /// <summary>
      /// Kódová tabulka včetně verzování
      /// </summary>
      public GInt16 k_v;

      /// <summary>
      /// Kód ve struktuře X
      /// </summary>
      [GLength(15)]
      public GString k_s;

      /// <summary>
      /// Aktivita
      /// </summary>      
      [GRequired]
      public GInt16 aktivita;

      /// <summary>
      /// Pracovní popis
      /// </summary>      
      [GRequired]
      [GLength(254)]
      public GString k_xml;

      /// <summary>
      /// Povolené služby pro zadání
      /// </summary>         
      [GLength(100)]
      public GString povol_sl;

      /// <summary>
      /// Datum a čas poslední změny záznamu
      /// </summary>      
      [GRequired]
      public GDateTime dat_zmena;

      /// <summary>
      /// Zkratka pracovníka
      /// </summary>      
      [GRequired]
      [GLength(12)]
      public GString zmenu_prov;

      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// </summary>      
      [GRequired]
      [GLength(12)]
      public GString ixs_lpc;

      /// <summary>
      /// Pracovní popis
      /// </summary>      
      [GRequired]
      [GLength(100)]
      public GString ess_xml;

      /// <summary>
      /// User tabulka One: MRSZ/PEF
      /// </summary>      
      public GInt32 zpusob_dor_rsx;

      /// <summary>
      /// Required category code, matched against the key of the wflckzd code table.
      /// </summary>
      [GRequired] public GInt16 ktg_zp_dor;

      /// <summary>
      /// Required flag. Every row must carry a value even where it is unused.
      /// </summary>
      [GRequired] public GInt16 priz_pro_doruc;   // výchozí/povinný stav záznamu při zadání

      /// <summary>
      /// Required flag for the sending side, kept next to priz_pro_doruc for the receiving side.
      /// </summary>
      [GRequired] public GInt16 priz_pro_odes;

      /// <summary>
      /// Optional 12-character identifiers. Both may stay empty, and they follow the length of the
      /// other ixs_ keys.
      /// </summary>
      [GLength(12)] public GString ixs_su_evyp;
      [GLength(12)] public GString ixs_fun_evyp;

   } // GWflczpdDto
}
