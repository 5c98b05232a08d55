using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Parametry procesů v tomto kroku
   /// </summary>
   [GTable("wfldcft", DbRefresh = false, DbFromVersion = "390.03.33.")]
   public class GWfldcftDto : IGDtoWithCompositeKey
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>      
      [GKey][GRequired][GLength(12)]
      public GString ixs_tra;

      /// <summary>
      /// Pořadové číslo v polích 
      /// Primární klíč
      /// </summary>      
      [GKey(Order=1)]
      [GRequired]
      public GInt32 por_cislo;

      /// <summary>
      /// Název parametru
      /// Primární klíč
      /// </summary>      
      [GKey(Order=2)]
      [GRequired][GLength(15)]
      public GString param_tra;

      /// <summary>
      /// Název parametru
      /// </summary>      
      [GRequired][GLength(254)]
      public GString param_tra_txt;

      /// <summary>
      /// Hodnota konfigurace (1...y,0...n)
      /// </summary>      
      [GRequired][GLength(254)]
      public GString config_tra;

      /// <summary>
      /// Popisek pro hodnotu konfigurace
      /// </summary>
      [GLength(254)]
      public GString config_tra_txt;

      /// <summary>
      /// Pracovní popis
      /// </summary>
      [GLength(254)]
      public GString poznamka;

      /// <summary>
      /// Aktivita
      /// </summary>      
      [GRequired]
      public GInt16 aktivita;

      /// <summary>
      /// Datum a čas poslední změny záznamu
      /// </summary>      
      [GRequired]
      public GDateTime dat_zmena;

      /// <summary>
      /// Zkratka pracovníka
      /// </summary>
      [GRequired][GLength(12)]
      public GString zmenu_prov;

      /// <summary>
      /// Primární klíč
      /// </summary>      
      [GKey(Order=3)]
      [GRequired]
      public GInt16 param_tra_index;
   } // GWfldcftDto
}
