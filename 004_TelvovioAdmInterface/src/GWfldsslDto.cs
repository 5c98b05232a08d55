using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Šablony služeb dané šablony Druhu záznamu
   /// </summary>
   [GTable("wfldssl", DbRefresh = false, DbFromVersion = "388.01.81.")]
   public class GWfldsslDto : IGDtoWithCompositeKey
   {
      /// <summary>
      /// Primární klíč
      /// </summary>      
      [GKey]
      [GRequired]
      public GInt16 druh_zas;

      /// <summary>
      /// Kombinace služeb
      /// Primární klíč
      /// </summary>
      [GKey(Order=1)]
      [GRequired]
      [GLength(100)]
      public GString sablona_sluzeb;

      /// <summary>
      /// Primární klíč
      /// </summary>
      [GKey(Order=2)]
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
   } // GWfldsslDto
}
