using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Šablony služeb
   /// </summary>
   [GTable("wflsssl", DbRefresh = false, DbFromVersion = "388.01.80.")]
   public class GWflssslDto : IGDtoWithCompositeKey
   {
      /// <summary>
      /// Primární klíč
      /// </summary>      
      [GKey]
      [GRequired]
      public GInt16 druh_zas;

      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey(Order=1)]
      [GRequired]
      [GLength(100)]
      public GString sablona_sluzeb;

      /// <summary>
      /// Pracovní popis
      /// </summary>      
      [GRequired]
      [GLength(254)]
      public GString sablona_sluzeb_txt;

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

      /// <summary>
      /// Pole na uložení prefixu URL dodejky
      /// </summary>      
      [GLength(254)]
      public GString soubor_obr_m;

      /// <summary>
      /// Pole na uložení prefixu URL dodejky
      /// </summary>      
      [GLength(254)]
      public GString soubor_obr_v;
   } // GWflssslDto
}
