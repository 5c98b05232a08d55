using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Dostupné typy dokumentu pro právní volný text
   /// </summary>
   [GTable("wflcltv", DbRefresh = false, DbFromVersion = "390.04.35.")]
   public class GWflcltvDto : IGDto
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey]
      [GRequired]
      public GInt16 typ_ltv;

      /// <summary>
      /// Název způsobu vrácení
      /// </summary>
      [GRequired]
      [GLength(50)]
      public GString typ_ltv_txt;

      /// <summary>
      /// Kódová tabulka včetně verzování
      /// </summary>
      public GInt16 k_v;

      /// <summary>
      /// Kód ve struktuře X
      /// </summary>
      [GLength(15)]
      public GString k_s;
   } // GWflcltvDto
}
