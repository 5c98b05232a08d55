using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Vyčlenění zápatí
   /// </summary>
   [GTable("wfldtra", DbRefresh = false, DbFromVersion = "390.03.32.")]
   public class GWfldtraDto : IGDtoWithCompositeKey
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey][GRequired][GLength(12)]
      public GString ixs_tra;

      /// <summary>
      /// Pořadové číslo v polích 
      /// Primární klíč
      /// </summary>      
      [GKey(Order=1)]
      [GRequired]
      public GInt32 por_cislo;

      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// </summary>      
      [GRequired][GLength(12)]
      public GString ixs_su;

      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// </summary>      
      [GLength(12)]
      public GString ixs_fun;

      /// <summary>
      /// Povolit přidávat x-krát tento řádek k vybranému datu - pouze pokud podporuje vícenásobný výskyt
      /// </summary>      
      [GRequired]
      public GInt16 priz_pov;

      /// <summary>
      /// Možnost editace řádku, pokud povolen vícenásobný výskyt - typicky první řádek je vždy znemožněn editaci na
      /// </summary>      
      [GRequired]
      public GInt16 priz_edit;

      /// <summary>
      /// Popis procesního řádku v konfiguraci
      /// </summary>      
      [GLength(50)]
      public GString nazev;

      /// <summary>
      /// Pracovní popis
      /// </summary>      
      [GLength(254)]
      public GString poznamka;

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
      [GRequired][GLength(12)]
      public GString zmenu_prov;

      /// <summary>
      /// Číslo vyjadřující pořadí procesního kroku v rámci kroku tváře obrazovky.
      /// </summary>      
      [GRequired]
      public GInt32 poradi;

      /// <summary>
      /// Vazba na nadřízený řádek z jehož povolení se zobrazuje tento porad - indikuje řádek jehož vícenásobný výskyt je podmínkou pro zobrazení řádku
      /// </summary>      
      [GRequired]
      public GInt16 priz_pov_porad;

      /// <summary>
      /// Typ kroku
      /// </summary>      
      [GRequired]
      public GInt16 typ_krok;

      /// <summary>
      /// Počet dnů termínu uložený v databázi
      /// </summary>      
      [GRequired]
      public GInt16 dnu_termin;

      /// <summary>
      /// Typ dnu (pracovní, kalendářní) při přičítání k std_dat_krok
      /// </summary>      
      [GRequired]
      public GInt16 typ_dnu_termin;

      /// <summary>
      /// Optional 12-character identifier with the same length as ixs_fun. An empty value is
      /// allowed because it carries no GRequired.
      /// </summary>
      [GLength(12)] public GString ixs_fun_pov;

      /// <summary>
      /// Popisný text formulářového pole
      /// </summary>      
      [GLength(254)]
      public GString popis;
   } // GWfldtraDto
}
