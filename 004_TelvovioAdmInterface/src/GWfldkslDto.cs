using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Konkrétní služby dané šablony služeb
   /// </summary>
   [GTable("wfldksl", DbRefresh = false, DbFromVersion = "388.01.80.")]
   public class GWfldkslDto : IGDtoWithCompositeKey
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>      
      [GKey]
      [GRequired]
      [GLength(100)]
      public GString komb_sluzeb;

      /// <summary>
      /// Primární klíč
      /// </summary>      
      [GKey(Order = 1)]
      [GRequired]
      public GInt16 post_sluzba;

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
      [GRequired]
      [GLength(12)]
      public GString zmenu_prov;
   } // GWfldkslDto
}
