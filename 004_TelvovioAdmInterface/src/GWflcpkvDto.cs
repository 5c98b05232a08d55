using Telvovio.General;

namespace Telvovio.Adm.Interface
{

   /// <summary>
   /// Příznak pro rekapitulaci o kvalitě Crt...
   /// </summary>
   [GTable("wflcpkv", DbRefresh = false, DbFromVersion = "390.04.35.")]
   public class GWflcpkvDto : IGDto
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey][GRequired]
      public GInt16 priz_kvcrt;

      /// <summary>
      /// Název tab. ukládající dokumenty/obrázky
      /// </summary>
      [GRequired][GLength(50)]
      public GString priz_kvcrt_txt;

      /// <summary>
      /// Kódová tabulka včetně verzování
      /// </summary>
      public GInt16 k_v;

      /// <summary>
      /// Kód ve struktuře X
      /// </summary>
      [GLength(15)]
      public GString k_s;
   } // GWflcpkvDto
}
