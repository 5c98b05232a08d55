using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Viz podpis objektu
   /// </summary>
   [GTable("wflctvp", DbRefresh = false, DbFromVersion = "390.04.35.")]
   public class GWflctvpDto : IGDto
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey]
      [GRequired]
      public GInt16 typ_viz_podpis;

      /// <summary>
      /// Název typu viz podpis
      /// </summary>
      [GRequired]
      [GLength(254)]
      public GString typ_viz_podpis_txt;

      /// <summary>
      /// Kódová tabulka včetně verzování
      /// </summary>
      public GInt16 k_v;

      /// <summary>
      /// Kód ve struktuře X
      /// </summary>
      [GLength(15)]
      public GString k_s;
   } // GWflctvpDto
}
