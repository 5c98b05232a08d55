using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Role uživatelů
   /// </summary>
   [GTable("sslvrst", DbRefresh = false, DbFromVersion = "388.02.82.")]
   public class GSslvrstDto : IGDtoWithCompositeKey
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey][GRequired][GLength(12)]
      public GString ixs_tre;

      /// <summary>
      /// Login
      /// Primární klíč
      /// </summary>
      [GKey(Order = 1)][GRequired][GLength(7)]
      public GString sslden;

      /// <summary>
      /// Počet dnů, kolik dní zpět se vybírají dodejky
      /// Primární klíč
      /// </summary>
      [GKey(Order = 2)]
      [GRequired]
      public GInt32 subrada;

      /// <summary>
      /// Aktivita
      /// </summary>
      [GRequired]
      public GInt16 aktivita;
      /// <summary>
      /// Start of the validity range of the role row. It carries no GRequired, so the row may have
      /// no date set.
      /// </summary>
      public GDate dat_od;
      /// <summary>
      /// End of the validity range. It is also optional, so a row may have no upper bound; read it
      /// together with dat_od and aktivita.
      /// </summary>
      public GDate dat_do;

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
   } // GSslvrstDto
}
