using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Typy kroků pro systémové dodatky nebo vyvolávané lišty
   /// </summary>
   [GTable("wflctkr", DbRefresh = false, DbFromVersion = "390.03.32.")]
   public class GWflctkrDto : IGDto
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary> 
      [GKey][GRequired]
      public GInt16 typ_krok;

      /// <summary>
      /// Popis typu kroku
      /// </summary>
      [GLength(50)]
      public GString typ_krok_txt;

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
      /// User tabulka One: MRSZ/PEF
      /// </summary>
      public GInt32 typ_krok_rsx;
   } // GWflctkrDto
}
