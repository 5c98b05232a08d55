using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Blok zaúčtování
   ///
   /// Pracovní logika: 
   /// При wfldblk:ixs_blk нпр 111222-333444-555666  И wfldblk:typ_subj = -1 – jde o blok obsahující jiné bloky (odsouhlasit s mami přenesení typ_subj na bloku-skupině)
   /// </summary>
   [GTable("wflsblk", DbRefresh = false, DbFromVersion = "388.03.58.")]
   public class GWflsblkDto : IGDto
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey][GRequired][GLength(12)]
      public GString ixs_blk;

      /// <summary>
      /// Licenční
      /// </summary>
      [GRequired][GLength(4)]
      public GString lic;

      /// <summary>
      /// Název bloku zaúčtování
      /// </summary>
      [GLength(50)]
      public GString nazev;

      /// <summary>
      /// Pracovní popis
      /// </summary>
      [GLength(50)]
      public GString poznamka;

      /// <summary>
      /// Aktivita
      /// </summary>
      [GRequired]
      public GInt16 aktivita;
      /// <summary>
      /// Start of the validity range of the block. It is optional, so a block may have no date set.
      /// </summary>
      public GDate dat_od;
      /// <summary>
      /// End of the validity range. It is optional, so a block may have no upper bound; check it
      /// together with aktivita.
      /// </summary>
      public GDate dat_do;

      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// </summary>
      [GLength(12)]
      public GString ixs_fun;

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
      /// Typ entity
      /// </summary>
      public GInt16 typ;

      /// <summary>
      /// Typ subjektu
      /// </summary>
      public GInt16 typ_subj;
      /// <summary>
      /// The column names, as the table controller names them.
      /// </summary>
      public static class Columns
      {
          public const string aktivita = "aktivita";
          public const string dat_do = "dat_do";
          public const string dat_od = "dat_od";
          public const string dat_zmena = "dat_zmena";
          public const string ixs_blk = "ixs_blk";
          public const string ixs_fun = "ixs_fun";
          public const string ixs_zmp = "ixs_zmp";
          public const string lic = "lic";
          public const string nazev = "nazev";
          public const string poznamka = "poznamka";
          public const string typ = "typ";
          public const string typ_subj = "typ_subj";
          public const string zmenu_prov = "zmenu_prov";
      }
   } // GWflsblkDto
}
