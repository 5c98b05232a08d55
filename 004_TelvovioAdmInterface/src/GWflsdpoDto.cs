using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Šablony dokončení spisu
   /// </summary>
   [GTable("wflsdpo", DbRefresh = false, DbFromVersion = "524.03.05.")]
   public class GWflsdpoDto : IGDto
   {
      /// <summary>
      /// Všeobecný identifikátor záznamu
      /// Primární klíč
      /// </summary>
      [GKey][GRequired][GLength(12)]
      public GString ixs_dpo;

      /// <summary>
      /// Název dokončení spisu
      /// </summary>
      [GRequired][GLength(100)]
      public GString nazev;

      /// <summary>
      /// Text dokončení spisu
      /// </summary>
      [GRequired][GLength(254)]
      public GString duvod_txt;

      /// <summary>
      /// Kategorie důvodu
      /// </summary>
      [GRequired]
      public GInt16 ktg_duv_podp;

      /// <summary>
      /// Možnost doplnit volný text k šabloně
      /// </summary>
      [GRequired]
      public GInt16 priz_edit_text;

      /// <summary>
      /// Funkčnost aktivovaná tlačítkem Doložka o uznání otisku značky
      /// </summary>
      [GRequired]
      public GInt16 priz_znacka;

      /// <summary>
      /// Funkčnost aktivovaná tlačítkem Doložka o uznání podpisu
      /// </summary>
      [GRequired]
      public GInt16 priz_podpis;

      /// <summary>
      /// Typ dostupného právního volného textu
      /// </summary>
      [GRequired]
      public GInt16 typ_ltv;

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
      [GRequired]
      [GLength(12)]
      public GString zmenu_prov;

      /// <summary>
      /// Textová podoba
      /// </summary>
      [GRequired]
      public GInt16 priz_ts;

      /// <summary>
      /// Rekapitulace o kvalitě
      /// </summary>
      [GRequired]
      public GInt16 priz_kvcrt;

      /// <summary>
      /// Obrazy značky
      /// </summary>
      [GLength(12)]
      public GString ixs_cer_znacky;

      /// <summary>
      /// Cesta k souboru obrázku vizualizace
      /// </summary>
      [GLength(1000)]
      public GString viz_podpis;

      /// <summary>
      /// Position of the signature visualisation, matched against the key of the wflcpvp code
      /// table. Unlike the other flags here it is not required, so it may be empty.
      /// </summary>
      public GInt16 poz_viz_podp;

      /// <summary>
      /// Position detail for the signature visualisation, at most 10 characters and optional. It
      /// only has meaning together with poz_viz_podp.
      /// </summary>
      [GLength(10)]
      public GString poz_viz_podp_pres;

      /// <summary>
      /// Automaticky aplikovat vizualizaci podpisu
      /// </summary>
      [GRequired]
      public GInt16 typ_viz_podpis;

      /// <summary>
      /// Obsah dokumentu
      /// </summary>
      public GBlob pozadi_viz_podp;

      /// <summary>
      /// Párování obrázku a textu vizualizace
      /// </summary>
      public GInt16 str_viz_podp;
   } // GWflsdpoDto
}
