using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Vazba na příznak pokud se nacházet viz platná viz podpis
   /// </summary>
   [GTable("wflcpvp", DbRefresh = false, DbFromVersion = "390.04.35.")]
   public class GWflcpvpDto : IGDto
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey]
      [GRequired]
      public GInt16 poz_viz_podp;

      /// <summary>
      /// Název tab. ukládající dokumenty/obrázky
      /// </summary>
      [GRequired]
      [GLength(100)]
      public GString poz_viz_podp_txt;

      /// <summary>
      /// Kódová tabulka včetně verzování
      /// </summary>
      public GInt16 k_v;

      /// <summary>
      /// Kód ve struktuře X
      /// </summary>
      [GLength(15)]
      public GString k_s;
   } // GWflcpvpDto
}
