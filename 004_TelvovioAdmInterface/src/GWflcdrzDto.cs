using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Druh Záznamu
   /// </summary>
   [GTable("wflcdrz", DbRefresh = false, DbFromVersion = "388.01.73.")]
   public class GWflcdrzDto : IGDto
   {
      /// <summary>
      /// Primární klíč
      /// </summary>         
      [GKey][GRequired]
      public GInt16 druh_zas;

      /// <summary>
      /// Popis Druhu Záznamu
      /// </summary>
      [GRequired][GLength(50)]
      public GString druh_zas_txt;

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
      /// Aktivita
      /// </summary>
      [GRequired]
      public GInt16 aktivita;

      /// <summary>
      /// Pracovní popis
      /// </summary>
      [GRequired]
      [GLength(254)]
      public GString k_xml;

      /// <summary>
      /// Zkratka Druhu Záznamu
      /// </summary>
      [GLength(5)]
      public GString druh_zas_zkr;

      /// <summary>
      /// Required flag on the record kind. GRequired means every row must hold a value, even when
      /// the flag does not apply.
      /// </summary>
      [GRequired]
      public GInt16 priz_zahr;

      /// <summary>
      /// Required delivery flag. It is named like priz_doruc on the postal service table, which
      /// there marks whether a delivery receipt may be created from the service.
      /// </summary>
      [GRequired]
      public GInt16 priz_doruc;

      /// <summary>
      /// Pole na uložení definice pro Document manager
      /// </summary>
      [GLength(50)]
      public GString filtr_format;

      /// <summary>
      /// Povolené služby pro zadání
      /// </summary>
      [GLength(100)]
      public GString povol_sl;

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
      /// Všeobecný identifikátor záznamu
      /// </summary>
      [GRequired]
      [GLength(12)]
      public GString ixs_lpc;

      /// <summary>
      /// User tabulka One: MRSZ/PEF
      /// </summary>
      public GInt32 druh_zas_rsx;
      /// <summary>
      /// The column names, as the table controller names them.
      /// </summary>
      public static class Column
      {
          public const string aktivita = "aktivita";
          public const string dat_zmena = "dat_zmena";
          public const string druh_zas = "druh_zas";
          public const string druh_zas_rsx = "druh_zas_rsx";
          public const string druh_zas_txt = "druh_zas_txt";
          public const string druh_zas_zkr = "druh_zas_zkr";
          public const string filtr_format = "filtr_format";
          public const string ixs_lpc = "ixs_lpc";
          public const string k_s = "k_s";
          public const string k_v = "k_v";
          public const string k_xml = "k_xml";
          public const string povol_sl = "povol_sl";
          public const string priz_doruc = "priz_doruc";
          public const string priz_zahr = "priz_zahr";
          public const string zmenu_prov = "zmenu_prov";
      }
   } // GWflcdrzDto


}
