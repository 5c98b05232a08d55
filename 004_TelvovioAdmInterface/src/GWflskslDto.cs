using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Kombinace služeb
   /// </summary>
   [GTable("wflsksl", DbRefresh = false, DbFromVersion = "388.01.73.")]
   public class GWflskslDto : IGDto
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
      /// Pracovní popis
      /// </summary>      
      [GRequired]
      [GLength(254)]
      public GString komb_sluzeb_txt;

      /// <summary>
      /// Zkratka
      /// </summary>      
      [GLength(16)]
      public GString zkratka;

      /// <summary>
      /// Název kombinace služeb
      /// </summary>      
      [GRequired]
      [GLength(50)]
      public GString nazev;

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

      /// <summary>
      /// Pole na uložení definice pro Document manager
      /// </summary>      
      [GLength(50)]
      public GString filtr_format;
   } // GWflskslDto
}
