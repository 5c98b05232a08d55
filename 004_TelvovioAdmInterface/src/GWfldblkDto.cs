using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Blok zaúčtování - vazba blok na subjekty.
   ///
   /// Pracovní logika: 
   /// При wfldblk:ixs_blk нпр 111222-333444-555666  И wfldblk:typ_subj = -1 – jde o blok obsahující jiné bloky (odsouhlasit s mami přenesení typ_subj na bloku-skupině)
   /// </summary>
   [GTable("wfldblk", DbRefresh = false, DbFromVersion = "388.03.60.")]
   public class GWfldblkDto : IGDtoWithCompositeKey
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey][GRequired][GLength(12)]
      public GString ixs_blk;

      /// <summary>
      /// Typ subjektu
      /// Primární klíč
      /// </summary>      
      [GKey(Order=1)]
      [GRequired]
      public GInt16 typ_subj;

      /// <summary>
      /// Všeobecný identifikátor subjektu
      /// Primární klíč
      /// </summary>      
      [GKey(Order=2)]
      [GRequired][GLength(200)]
      public GString sxs_subj;

      /// <summary>
      /// Nepoužívá se
      /// Není rozsah pole. Proprogramátořeno na řádek SRT v wfldbs
      /// </summary>
      [GLength(50)]
      public GString poznamka;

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
      /// Název bloku zaúčtování
      /// </summary>
      [GLength(50)]
      public GString nazev;

      /// <summary>
      /// Aktivita
      /// </summary>
      [GRequired]
      public GInt16 aktivita;
   } // GWfldblkDto
}
