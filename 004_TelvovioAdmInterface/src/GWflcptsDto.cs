using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Příznaky pro textovou podobu
   /// </summary>
   [GTable("wflcpts", DbRefresh = false, DbFromVersion = "390.04.35.")]
   public class GWflcptsDto : IGDto
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey]
      [GRequired]
      public GInt16 priz_ts;

      /// <summary>
      /// Název příznaku
      /// </summary>
      [GRequired]
      [GLength(100)]
      public GString priz_ts_txt;

      /// <summary>
      /// Kódová tabulka včetně verzování
      /// </summary>
      public GInt16 k_v;

      /// <summary>
      /// Kód ve struktuře X
      /// </summary>
      [GLength(15)]
      public GString k_s;
   } // GWflcptsDto
}
