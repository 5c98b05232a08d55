using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Vazba uživatelů na subjekt
   /// </summary>
   [GTable("sslvstu", DbRefresh = false, DbFromVersion = "390.02.30.")]
   public class GSslvstuDto : IGDtoWithCompositeKey
   {
      /// <summary>
      /// Login
      /// Primární klíč
      /// </summary>
      [GKey]
      [GRequired]
      [GLength(7)]
      public GString sslden;

      /// <summary>
      /// Typ subjektu
      /// 1.... PPO
      /// 2.... Člen statutárního orgánu PPO
      /// 4.... První člen statutárního orgánu PPO
      /// 5.... FOP
      /// 6.... Úč. jiných PPO a FOP
      /// 7.... Úč. jiných osob
      /// 20... Obchodní vedení
      /// 21... První osoba obchodního vedení
      /// 
      /// Primární klíč
      /// </summary>
      [GKey(Order = 1)]
      [GRequired]
      public GInt16 st_utaj_id;

      /// <summary>
      /// Aktivita
      /// </summary>
      [GRequired]
      public GInt16 aktivita;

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

   } // GSslvstuDto
}
