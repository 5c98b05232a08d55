using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Příznaky pro "Páteřní parametry dokončení"
   /// </summary>
   [GTable("wflcpri", DbRefresh = false, DbFromVersion = "390.02.34.")]
   public class GWflcpriDto : IGDto
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// </summary>
      [GKey]
      [GRequired]
      public GInt16 priz_spis;

      /// <summary>
      /// Popis příznaku
      /// </summary>
      [GLength(50)]
      public GString priz_spis_txt;

      /// <summary>
      /// Kódová tabulka včetně verzování
      /// </summary>
      public GInt16 k_v;

      /// <summary>
      /// Kód ve struktuře X
      /// </summary>
      [GLength(15)]
      public GString k_s;

      /// <summary>
      /// Pracovní popis
      /// </summary>
      [GRequired]
      [GLength(254)]
      public GString k_xml;

      /// <summary>
      /// User tabulka One: MRSZ/PEF
      /// </summary>
      public GInt32 priz_spis_rsx;
   } // GWflcpriDto
}
