using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Certifikáty
   /// </summary>
   [GTable("wfldcer", DbRefresh = false, DbFromVersion = "390.01.40.")]
   public class GWfldcerDto : IGDto
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey][GRequired][GLength(12)]
      public GString ixs_cer;

      /// <summary>
      /// Obsah dokumentu
      /// </summary>
      public GBlob kopie;

      /// <summary>
      /// Typ dokumentu
      /// </summary>
      [GRequired][GLength(3)]
      public GString typ_souboru_cert;
   } // GWfldcerDto
}
