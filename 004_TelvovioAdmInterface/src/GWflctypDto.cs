using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Typ subjektu při vyhledávání
   /// </summary>
   [GTable("wflctyp", DbRefresh = false, DbFromVersion = "388.03.60.")]
   public class GWflctypDto : IGDto
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey][GRequired]
      public GInt16 typ;

      /// <summary>
      /// Název od-kazovaného subjektu
      /// </summary>
      [GLength(254)]
      public GString typ_txt;

      /// <summary>
      /// Kódová tabulka včetně verzování
      /// </summary>
      public GInt16 k_v;

      /// <summary>
      /// Kód ve struktuře X
      /// </summary>
      [GLength(15)]
      public GString k_s;
   } // GWflctypDto
}
