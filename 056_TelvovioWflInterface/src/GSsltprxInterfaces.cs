using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Support.DataMessage;

namespace Telvovio.Wfl.Interface {
      /// <summary>
      /// Nerozdelene gets the implicit value 2, following Vlastni=1.
      /// </summary>
      public enum VlastnictviEnum {
        Vsechny=0, Vlastni=1, Nerozdelene
      }

      /// <summary>
      /// The attribute names the server type to activate, so that string must change together with
      /// the server class name.
      /// </summary>
      [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSsltprx")]
      public interface IGSsltprx: IGAppLogic {
         /// <summary>
         /// One overload selects an item by three key parts and a sequence number, the other by a
         /// single key; both take the same selection mode.
         /// </summary>
         void NastavVyberZasilky(GString ixp, GString lic, GInt32 poradi, GInt16 mVyber);
			void NastavVyberZasilky(GString sxs, GInt16 mVyber);
			void SmazVsechnyZaznamy();
         /// <summary>
         /// Bulk variants take an array and return a group result rather than throwing per item.
         /// </summary>
         IGGroupResult HromadneNastavVyberZasilek(GSxsVyber[] zasilky);
         IGGroupResult HromadneNastavVyberATrideniZasilek(GSxsVyber[] zasilky);
			bool JeVybranRadek();
      }
      public enum ZasilkaBitmap{
      NoBitmap,
      ZastavenaZasilka,
      ZastavenaSdruzenaZasilka,
      PripravenaZasilka,
      PripravenaSdruzenaZasilka,
      }
  /// <summary>
  /// Values are numbered explicitly from 8 upward, leaving gaps after 4; keep the numbers fixed
  /// when adding members, because only the enum names tie them to the other codes.
  /// </summary>
  public enum TypOznaceniRadkuSeznamu{
      Neurceno, //nevybrano i neprovedeno
      Vybrano,
      Provedeno,
      Neprovedeno,
      ProvedenoSUpozornenim,
      /// <summary>
      /// Values 5 to 7 are unused, so adding a member after ProvedenoSUpozornenim must not collide
      /// with 8 or 9.
      /// </summary>
      Neoznacitelny=8,
      ProvedenoJizDrive=9,
      /// <summary>
      /// 99 stands apart from the other codes, so it cannot collide with members added later.
      /// </summary>
      Neznamo=99,
      uzamcena, vraceno_lze_editovat, vraceno_nelze_editovat, chyby,
      Ukazatel, Aktualni, Vsechny,
  }
  public enum TableSsltprxEnum
  {
      neurceno,
      ssltprv,
      ssltpro
  }
  /// <summary>
  /// Vsechny=0 is the combined choice, next to the two specific kinds.
  /// </summary>
  public enum RedistriubuceKPredaniVsechnyTypEnum
  {
      Vsechny=0,
      NovaPosta=1,
      Redistribuce=2
  }
  /// <summary>
  /// Members take the ordinal values 0 to 6 in declaration order, so reordering or inserting one
  /// changes every later value.
  /// </summary>
  public enum ColNovaPostaNepridelena{
     ixp, 
     por_cislo, 
     dat_prij_pod, 
     esu_txt, 
     nazev, 
     dat_zmena, 
     druh_zas_zach
  }

  /// <summary>
  /// Sends a raw byte request to the given web service URL and returns the raw response bytes.
  /// </summary>
  [ActivatedObjectAttribute("Telvovio.Wfl.Server.IGKzmuApi")]
  public interface IGKzmuApi: IGAppLogic {
    byte[] VolaniKzmuAPI(string wsUrl, byte[] request);
  }


  /// <summary>
  /// interface objektu z DB pracujiciho s SDM
  /// </summary>
  [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSdmIncident")]
  public interface IGSdmIncident
  {
    /// <summary>
    /// nastaveni username v gorilla systemu (bude vymazano po ulozeni)
    /// </summary>
    string UserName { get; set; }
    /// <summary>
    /// nastaveni password v gorilla systemu (bude vymazano po ulozeni)
    /// </summary>
    string Password { get; set; }
    /// <summary>
    /// WebServiceUrl s 
    /// </summary>
    string WebServiceUrl { get; set; }
    /// <summary>
    /// timeout(v sekundach).   pokud je NULL, nebo je timeout pro puvodni   http request (ten ma bud default hodnotu nastavenou ve WebServis Gorila klientovi,
    /// nebo pokud je nastavena hodnota 0, je request nekonecny)
    /// </summary>
    int StatusTimeout { get; set; }
    /// <summary>
    /// vola metodu na vytvoreni SDM incidentu
    /// </summary>
    /// <param name="AttrNameForSelectId">atribut, jehoz hodnotu chceme vratit teto metode</param>
    /// <param name="AttrValueForSelectId">hodnota referencee</param>
    /// <param name="attrVals">jiny atributy, co se nastavi pri vytvareni incidentu</param>
    /// <param name="template">SDM template, ve kterym vytvarime incident</param>
    /// <param name="attributes">jaki atributy se maj vratit v objektu IGSdmCreateIncResult</param>
    /// <param name="requestRefNum">OUT - navratova hodnota requestu.  pri nemoznosti vytvoreni incidentu obsahuje cislo incidentu, na nem incident vznikal </param>
    IGSdmCreateIncResult CreateSdmIncident(string AttrNameForSelectId, string AttrValueForSelectId, string NahradniUzivatel, string[] attrVals, string[] propertyValues, string template, string[] attributes, ref string requestRefNum);
    /// <summary>
    /// getne status SDMku
    /// </summary>
    /// <param name="containText">navratova hodnota musi zacinat touto hodnotou, pokud je null, nekontroluje se (aby se dalo posoudit, jestli vratila sdm jenu hodnotu, nebo chyba) </param>
    IGSdmStatusResult GetSdmStatus(string containText);
  }

  /// <summary>
  /// navratova hodnota volani metody GetSdmStatus
  /// </summary>
  [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSdmStatusResult")]
  public interface IGSdmStatusResult
  {
    /// <summary>
    /// v pripade chyby - je sem nastavena vznikla vyjimka
    /// </summary>
    Exception SdmException { get; set; }
    /// <summary>
    /// stav SDM ke vracenemu datu
    /// </summary>
    SdmStatus SdmStatus { get; set; }
  }

  /// <summary>
  /// stav SDMka
  /// </summary>
  public enum SdmStatus
  {
    /// <summary>
    /// sdm je online
    /// </summary>
    ONLINE,
    /// <summary>
    /// sdm je offline
    /// </summary>
    OFFLINE,
    /// <summary>
    /// spojeni na SDM je chybNE (jina chyba)
    /// </summary>
    ERROR
  }
  /// <summary>
  /// Only the first of the three outcomes is described in the comment below; read SdmStatus and
  /// SdmException to tell success from failure.
  /// </summary>
  [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSdmCreateIncResult")]
  public interface IGSdmCreateIncResult
  {
    /// <summary>
    /// ID noveho incidentu.       jsou 3 moznosti:  - 1) create probehla uspesne a je mozne z teto hodnoty zjistit ID noveho incidentu
    /// </summary>
    string NewIncidentId { get; set; }
    /// <summary>
    /// pokud metoda probehla nespravne, je zde nastavena vyjimka, kterou vratilo SDM (pokud mozno).   pokud je jina, nez NULL, vsechny ostatni atributy jsou null
    /// </summary>
    Exception SdmException { get; set; }
    /// <summary>
    /// 0 = probehla v poradku
    /// </summary>
    /// 
    ///  1= chyba v komunikaci
    CreateIncStatus SdmStatus { get; set; }

    /// <summary>
    /// defaultni uri nove vytvoreneho requestu v SDM 
    /// </summary>
    string RequestUrl { get; set; }
  }
  /// <summary>
  /// Explicit values match the numbers in the comment on SdmStatus above, 0 for success and 1 for a
  /// communication error; NULL is 2.
  /// </summary>
  public enum CreateIncStatus
  {
    OK = 0,
    ERROR = 1,
    NULL = 2
  }

  /// <summary>
  /// Values are explicit, so they must stay fixed as 0 for an open conversion and 1 for a closed
  /// one.
  /// </summary>
  public enum DetailAutKonverzeImageEnum
  {
    // neuzavrena (v pripade, kdy je vetsi pocet a tim J1, nez EK nebo anotaci - .je to na WFL alerty)
    NeuzavrenaKonverze = 0,

    // uzavrena konverze
    UzavrenaKonverze = 1
  }

  /// <summary>
  /// Explicit 0 and 1 keep the two kinds distinct if members are reordered.
  /// </summary>
  public enum IxsType
  {
    // sxsfunkce
    IxsFun = 0,
    // sxsuce
    IxsSu = 1
  }
}
