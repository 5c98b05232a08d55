using Telvovio.General;

namespace Telvovio.Adm.Interface
{
   /// <summary>
   /// Poštovní služba
   /// </summary>
   [GTable("wflcpos", DbRefresh = false, DbFromVersion = "388.01.71.")]
   public class GWflcposDto : IGDto
   {
      /// <summary>
      /// Primární klíč
      /// </summary>         
      [GKey][GRequired]
      public GInt16 post_sluzba;

      /// <summary>
      /// Zkrácený název služby
      /// </summary>      
      [GLength(10)][GRequired]
      public GString post_sluzba_zkr;

      /// <summary>
      /// Název služby
      /// </summary>      
      [GLength(50)][GRequired]
      public GString post_sluzba_txt;

      /// <summary>
      /// Zařazení služby    (P – poštovní služby, O – obecné služby)
      /// </summary>
      [GLength(50)]
      public GString post_sluzba_poz;

      /// <summary>
      /// Povoleno vytvářet dodejku ze služby
      /// </summary>         
      [GRequired]
      public GInt16 priz_doruc;

      /// <summary>
      /// Pole na uložení definice pro Document manager
      /// </summary>         
      [GLength(50)]
      public GString filtr_format;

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
      /// Pracovní popis
      /// </summary>       
      [GLength(100)]
      public GString ess_xml;
   } // GWflcposDto
}
