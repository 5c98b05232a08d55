/*
 * Builds a fixed catalogue of workflow change kinds, each a shared read-only instance of a type
 * whose value is a 16-bit code. The static constructor fills one ChangeCategoryDto per kind and
 * converts it. That record holds a code, a display text, a second numeric CodeValue, an optional
 * ShortCode, a ResourceId, an XML label and two 0/1 flags. The conversion makes ChangeCategoryCode
 * the instance's value and keeps the record in Meta. The nested Enum repeats those codes. The
 * conversions from Enum, short and GInt16 find a listed instance by value through the base type's
 * FindByValue, or create a bare one when nothing matches.
 */
using System;

using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
  /// <summary>
  /// Nothing inside this class reads these attribute arguments; they are consumed outside it, so
  /// changing them does not alter any behaviour shown here.
  /// </summary>
  [ GTable( "wflczkt", DbRefresh = false, DbFromVersion = "384.6.5" ) ]
  public class WorkflowChangeKind : GEnum<WorkflowChangeKind, GInt16, WorkflowChangeKind.Enum> {
    
    /// <summary>
    /// Set only by the protected constructor that takes a ChangeCategoryDto. Instances made through
    /// the two public constructors keep it null, and ToString then falls back to the base text. The
    /// field is public and writable, so code holding one of the shared static instances could
    /// replace its record for every other holder.
    /// </summary>
    public ChangeCategoryDto Meta;

    /// <summary>
    /// Code 0, built first in the static constructor, with a blank ShortCode and XML label and both
    /// flags 0.
    /// </summary>
    public static readonly WorkflowChangeKind Unspecified;
    /// <summary>
    /// Each field from here on is assigned exactly once in the static constructor, in the same
    /// order as declared. Readonly blocks later reassignment, and no field can be read before the
    /// static constructor has finished.
    /// </summary>
    public static readonly WorkflowChangeKind Storno;
    public static readonly WorkflowChangeKind StornoSystem;
    public static readonly WorkflowChangeKind Vyrizeni;
    public static readonly WorkflowChangeKind ZruseniVyrizeni;
    public static readonly WorkflowChangeKind VlozeniDoSpisu;
    public static readonly WorkflowChangeKind DuplicateFile;
    public static readonly WorkflowChangeKind VytvoreniSpisu;
    public static readonly WorkflowChangeKind PripojeniCJ;
    public static readonly WorkflowChangeKind VyjmutiZeSpisu;
    public static readonly WorkflowChangeKind ZmenaPristupu;
    public static readonly WorkflowChangeKind ZruseniVyrizeniCj;
    public static readonly WorkflowChangeKind VyrizeniCJ;
    public static readonly WorkflowChangeKind ZruseniVyrizujicihoDokumentuSpisu;
    public static readonly WorkflowChangeKind Ztraceni;
    public static readonly WorkflowChangeKind Nalezeni;
    public static readonly WorkflowChangeKind ZastaveniVyrizovani;
    public static readonly WorkflowChangeKind ObnoveniVyrizovani;
    public static readonly WorkflowChangeKind Dispatched;
    public static readonly WorkflowChangeKind PresunObsahuSpisu;
    public static readonly WorkflowChangeKind OdeslanoJakoOriginal;
    public static readonly WorkflowChangeKind NabytiPravniMoci;
    public static readonly WorkflowChangeKind ZruseniUzavreni;
    public static readonly WorkflowChangeKind PostoupeniAgende;
    public static readonly WorkflowChangeKind VraceniZAgendy;
    public static readonly WorkflowChangeKind EvidencePrilohy;
    public static readonly WorkflowChangeKind NedokladovaneOdeslani;
    public static readonly WorkflowChangeKind OdeslaniInformaciODokumentuZud;
    public static readonly WorkflowChangeKind OdeslaniKomponentZud;
    public static readonly WorkflowChangeKind Zobrazeni;
    public static readonly WorkflowChangeKind ZobrazeniKomponenty;
    public static readonly WorkflowChangeKind OdstraneniKomponenty;
    public static readonly WorkflowChangeKind ZneaktivneniKomponenty;
    public static readonly WorkflowChangeKind ZmenaHlavniKomponenty;
    public static readonly WorkflowChangeKind ZamknutiProEditaciKomponenty;
    public static readonly WorkflowChangeKind OdemknutiProEditaciKomponenty;
    public static readonly WorkflowChangeKind ZnovupripojeniHlavniKomponenty;
    public static readonly WorkflowChangeKind PripojeniHlavniKomponenty;
    public static readonly WorkflowChangeKind PripojeniVerzeHlavniKomponenty;
    public static readonly WorkflowChangeKind PripojeniKomponenty;
    public static readonly WorkflowChangeKind ZnovupripojeniKomponenty;
    public static readonly WorkflowChangeKind KonverzeHlavniKomponentyDoPdfA;
    public static readonly WorkflowChangeKind NastaveniHlavniKomponenty;
    public static readonly WorkflowChangeKind KonverzeKomponentyDoPdfA;
    /// <summary>
    /// Carries code 339 but the XML label of ZnovupripojeniKomponenty, so only the code separates
    /// the two when records are told apart.
    /// </summary>
    public static readonly WorkflowChangeKind ReattachComponentSigned;
    public static readonly WorkflowChangeKind PripojeniPodpisu;
    public static readonly WorkflowChangeKind PripojeniRazitka;
    /// <summary>
    /// The fields named with Alt suffixes reuse the XML label of an earlier kind (here
    /// PripojeniPodpisu), while each still has its own code and resource id.
    /// </summary>
    public static readonly WorkflowChangeKind AttachSignatureAlt1;
    public static readonly WorkflowChangeKind AttachStampAlt1;
    public static readonly WorkflowChangeKind PripojeniPodpisuARazitka;
    public static readonly WorkflowChangeKind AttachSignatureAndStampAlt;
    public static readonly WorkflowChangeKind AttachSignatureAlt2;
    public static readonly WorkflowChangeKind KompletacePodpisuKomponenty;
    public static readonly WorkflowChangeKind AttachStampAlt2;
    public static readonly WorkflowChangeKind AttachSignatureAlt3;
    public static readonly WorkflowChangeKind CompleteSignatureComponentAlt;
    public static readonly WorkflowChangeKind AttachStampAlt3;
    public static readonly WorkflowChangeKind ZmenaFormy;
    public static readonly WorkflowChangeKind NastaveniPriznakuPlatnaArchivniKomponenty;
    public static readonly WorkflowChangeKind OznaceniKomponentyPdfA;
    public static readonly WorkflowChangeKind SystemovaZmenaNazvuKomponenty;
    public static readonly WorkflowChangeKind ZmenaNazvuKomponenty;
    public static readonly WorkflowChangeKind ChangeComponentNameAlt;
    public static readonly WorkflowChangeKind UpravaMetadatPodani;
    public static readonly WorkflowChangeKind TiskHlavniKomponenty;
    public static readonly WorkflowChangeKind TiskKomponenty;
    public static readonly WorkflowChangeKind ZadaniDuvoduZobrazeniHlavniKomponenty;
    public static readonly WorkflowChangeKind ZadaniDuvoduZobrazeniKomponenty;
    public static readonly WorkflowChangeKind PripojeniPeceti;
    public static readonly WorkflowChangeKind ZobrazeniNeverejneho;
    /// <summary>
    /// Shares its ShortCode and XML label with Zobrazeni; the codes 410 and 318 are what
    /// distinguish them.
    /// </summary>
    public static readonly WorkflowChangeKind ViewAlt;
    public static readonly WorkflowChangeKind ExportKomponent;
    public static readonly WorkflowChangeKind ExportDleNs;
    public static readonly WorkflowChangeKind Export;
    public static readonly WorkflowChangeKind ImportDleNs;
    public static readonly WorkflowChangeKind Prenos;
    public static readonly WorkflowChangeKind PrenosPotvrzeni;
    public static readonly WorkflowChangeKind Ztvarneni;
    public static readonly WorkflowChangeKind NavrhZverejneniNaUredniDesku;
    public static readonly WorkflowChangeKind ZmenaNavrhuZverejneniNaUredniDesku;
    public static readonly WorkflowChangeKind ZverejneniNaUredniDesku;
    public static readonly WorkflowChangeKind ZmenaZverejneniNaUredniDesku;
    public static readonly WorkflowChangeKind SejmjutiZUredniDesky;
    public static readonly WorkflowChangeKind StornoZverejneniNaUredniDesku;
    public static readonly WorkflowChangeKind ZverejneniKomponenty;
    public static readonly WorkflowChangeKind OznaceniKomponentyKeZverejneni;
    public static readonly WorkflowChangeKind ZruseniOznaceniKomponentyKeZverejneni;
    public static readonly WorkflowChangeKind MarkNotForPublication;
    public static readonly WorkflowChangeKind AnonymizaceHlavniKomponenty;
    public static readonly WorkflowChangeKind AnonymizaceKomponenty;
    public static readonly WorkflowChangeKind OznaceniKomponentyNezverejnovat;
    public static readonly WorkflowChangeKind PridaniOpravneniIRP;
    public static readonly WorkflowChangeKind ZmenaOpravneniIRP;
    public static readonly WorkflowChangeKind OdstraneniOpravneniIRP;
    public static readonly WorkflowChangeKind UzivatelskyZaznam;
    public static readonly WorkflowChangeKind Skartace;
    public static readonly WorkflowChangeKind PozastaveniSkartacniOperace;
    public static readonly WorkflowChangeKind ObnoveniSkartacniOperace;
    public static readonly WorkflowChangeKind ZmenaSpousteciUdalosti;
    public static readonly WorkflowChangeKind PredanoArchivuKUlozeni;
    public static readonly WorkflowChangeKind ZarazeniDoSkartacnihoNavrhu;
    public static readonly WorkflowChangeKind VyrazeniZeSkartacnihoNavrhu;
    public static readonly WorkflowChangeKind Delimitace;
    public static readonly WorkflowChangeKind UspesneUlozenoVDa;
    public static readonly WorkflowChangeKind OdmitnutoDa;
    public static readonly WorkflowChangeKind VypujceniZeSpisovny;
    public static readonly WorkflowChangeKind VraceniDoSpisovny;
    public static readonly WorkflowChangeKind KontrolaMetadat;
    public static readonly WorkflowChangeKind KontrolaKomponent;
    public static readonly WorkflowChangeKind GenerovaniSIP;
    public static readonly WorkflowChangeKind PripojeniKlicovehoSlova;
    public static readonly WorkflowChangeKind OdebraniKlicovehoSlova;
    public static readonly WorkflowChangeKind OdebraniVlastnictvi;
    /// <summary>
    /// Its code is 1010 but its CodeValue is 10. This is the first entry of a range where CodeValue
    /// is usually the code minus 1000.
    /// </summary>
    public static readonly WorkflowChangeKind Zalozeni;
    /// <summary>
    /// Uses the XML label Zalozeni together with the entry above, distinguished by code 1012.
    /// </summary>
    public static readonly WorkflowChangeKind CreateAlt;
    public static readonly WorkflowChangeKind Uprava;
    public static readonly WorkflowChangeKind EditPartial;
    public static readonly WorkflowChangeKind EditPartialAlt;
    public static readonly WorkflowChangeKind Schvaleni;
    public static readonly WorkflowChangeKind ZruseniSchvaleni;
    public static readonly WorkflowChangeKind ApprovalPending;
    public static readonly WorkflowChangeKind ApprovalNoted;
    public static readonly WorkflowChangeKind ApprovalAltFlow;
    public static readonly WorkflowChangeKind ApprovalLocked;
    public static readonly WorkflowChangeKind ApprovalRetracted;
    public static readonly WorkflowChangeKind Uctovani;
    public static readonly WorkflowChangeKind AccountingAlt;
    public static readonly WorkflowChangeKind Uzavreni;
    public static readonly WorkflowChangeKind StornoAccounting;
    public static readonly WorkflowChangeKind ZruseniStorna;
    public static readonly WorkflowChangeKind Prideleni;
    public static readonly WorkflowChangeKind Predani;
    public static readonly WorkflowChangeKind ZamitnutiPrevzeti;
    public static readonly WorkflowChangeKind CrossReferenceSet;
    public static readonly WorkflowChangeKind KrizovyOdkazVznik;
    public static readonly WorkflowChangeKind KrizovyOdkazZmena;
    public static readonly WorkflowChangeKind KrizovyOdkazZruseni;
    public static readonly WorkflowChangeKind TransferAlt;
    public static readonly WorkflowChangeKind EditAlt;
    public static readonly WorkflowChangeKind PrevzetiNaSpisovnu;
    public static readonly WorkflowChangeKind LikvidaceMylnePlatby;
    public static readonly WorkflowChangeKind VraceniZeSpisovny;
    /// <summary>
    /// The three SuspendedAlt kinds all have CodeValue 0, the same as Unspecified, and blank
    /// labels; only their codes 1180, 1182 and 1184 keep them apart.
    /// </summary>
    public static readonly WorkflowChangeKind SuspendedAlt1;
    public static readonly WorkflowChangeKind SuspendedAlt2;
    public static readonly WorkflowChangeKind SuspendedAlt3;
    public static readonly WorkflowChangeKind SetTerminationDate;
    public static readonly WorkflowChangeKind ZruseniPresunuObsahuSpisu;
    public static readonly WorkflowChangeKind ZmenaKomponenty;
    public static readonly WorkflowChangeKind ZmenaAgendy;
    public static readonly WorkflowChangeKind ComponentStateAlt;
    public static readonly WorkflowChangeKind ZobrazeniHlavniKomponenty;
    public static readonly WorkflowChangeKind ComponentChangeAlt;
    public static readonly WorkflowChangeKind OznaceniKomponentyProEPK;
    public static readonly WorkflowChangeKind ZruseniOznaceniKomponentyProEPK;
    public static readonly WorkflowChangeKind ClearMarkAlt;
    public static readonly WorkflowChangeKind ZalozeniZVE;
    public static readonly WorkflowChangeKind ZmenaZVE;
    public static readonly WorkflowChangeKind PridaniPrilohyZVE;
    public static readonly WorkflowChangeKind DuvodNEZVE;
    public static readonly WorkflowChangeKind ZverejneniProtistranou;
    public static readonly WorkflowChangeKind VlozeniZadostiEPK;
    public static readonly WorkflowChangeKind VyrizeniZadostiEPK;
    public static readonly WorkflowChangeKind VlozeniVyrizujiciKomponentyEPK;
    public static readonly WorkflowChangeKind ZamitnutiZadostiEPK;
    public static readonly WorkflowChangeKind ZruseniZadostiEPK;
    public static readonly WorkflowChangeKind ZneplatneniZadostiEPK;
    public static readonly WorkflowChangeKind VytvoreniPredpisuEPK;
    public static readonly WorkflowChangeKind VlozeniPredpisuEPK;
    public static readonly WorkflowChangeKind ChangePriorityEPK;
    public static readonly WorkflowChangeKind FinancniKontrolaZahajeni;
    public static readonly WorkflowChangeKind FinancniKontrolaPovoleni;
    public static readonly WorkflowChangeKind FinancniKontrolaZamitnuti;
    public static readonly WorkflowChangeKind FinancniKontrolaStorno;
    public static readonly WorkflowChangeKind FinancniKontrolaUkonceniPlatnosti;
    public static readonly WorkflowChangeKind VyrizeniPredpisuEPK;
    public static readonly WorkflowChangeKind UcetniKontrolaZahajeni;
    public static readonly WorkflowChangeKind UcetniKontrolaPovoleni;
    public static readonly WorkflowChangeKind UcetniKontrolaZamitnuti;
    public static readonly WorkflowChangeKind UcetniKontrolaStorno;
    public static readonly WorkflowChangeKind UcetniKontrolaUkonceniPlatnosti;
    public static readonly WorkflowChangeKind Zniceni;
    public static readonly WorkflowChangeKind PrubeznaKontrolaZahajeni;
    public static readonly WorkflowChangeKind PrubeznaKontrolaPovoleni;
    public static readonly WorkflowChangeKind PrubeznaKontrolaZamitnuti;
    public static readonly WorkflowChangeKind PrubeznaKontrolaStorno;
    public static readonly WorkflowChangeKind PrubeznaKontrolaUkonceniPlatnosti;
    /// <summary>
    /// From the financial-control kinds onward, many entries set their display text as a literal
    /// instead of looking it up by resource id.
    /// </summary>
    public static readonly WorkflowChangeKind ForeignCurrencyRevaluation;
    public static readonly WorkflowChangeKind TreasuryInterface;
    public static readonly WorkflowChangeKind EdsSmvsInterface;
    public static readonly WorkflowChangeKind SubjectInsolvency;
    public static readonly WorkflowChangeKind EsuIszrCheck;
    public static readonly WorkflowChangeKind InformationRequestTaken;
    public static readonly WorkflowChangeKind ZadostOKonverzi;
    public static readonly WorkflowChangeKind ZadostOAutorizovanouKonverziDoDatoveZpravy;
    public static readonly WorkflowChangeKind ZadostOAutorizovanouKonverziDoListiny;
    public static readonly WorkflowChangeKind ZadostOPrevodDoDigitalniPodoby;
    public static readonly WorkflowChangeKind ZadostOPrevodDoAnalogovePodoby;
    public static readonly WorkflowChangeKind ZadostOZmenuDatovehoFormatu;
    public static readonly WorkflowChangeKind StornoZadostiOKonverzi;
    public static readonly WorkflowChangeKind KonverzeDokumentu;
    public static readonly WorkflowChangeKind AutorizovanaKonverzeDoDatoveZpravy;
    public static readonly WorkflowChangeKind AutorizovanaKonverzeDoListiny;
    public static readonly WorkflowChangeKind PrevodDoDigitalniPodoby;
    public static readonly WorkflowChangeKind PrevodDoAnalogovePodoby;
    public static readonly WorkflowChangeKind ZmenaDatovehoFormatu;
    public static readonly WorkflowChangeKind EvidenceSkod;
    /// <summary>
    /// The 3000-range kinds never assign CodeValue, so their records keep whatever CodeValue a new
    /// ChangeCategoryDto starts with.
    /// </summary>
    public static readonly WorkflowChangeKind InformationNote;
    public static readonly WorkflowChangeKind ServisniZasah;
    public static readonly WorkflowChangeKind HandedForExecution;
    public static readonly WorkflowChangeKind Vraceno;
    public static readonly WorkflowChangeKind YearEndCloseError;
    public static readonly WorkflowChangeKind PripojeniElSouboruNaKartuMAJ;
    /// <summary>
    /// Highest code in the catalogue, 5000, well inside the short range used by the nested Enum.
    /// </summary>
    public static readonly WorkflowChangeKind UzivatelskyZaznamHistorie;

    /// <summary>
    /// Runs once, before the first use of any static member, and builds every entry in ascending
    /// code order. Each block fills a fresh ChangeCategoryDto and converts it; the conversion sets
    /// the instance value from ChangeCategoryCode, not from CodeValue. Texts from GResources are
    /// fetched here, so they stay fixed for the life of the type. An exception from any lookup
    /// would surface as a TypeInitializationException and leave the whole type unusable.
    /// </summary>
    static WorkflowChangeKind() {
      // Code and CodeValue are both 0. Resource 1220 feeds both the text lookup and ResourceId, so
      // the stored id names the entry the text came from. That pairing is the usual pattern for
      // blocks that call GetResourceText.
      ChangeCategoryDto unspecified = new ChangeCategoryDto();
      unspecified.ChangeCategoryCode = (GInt16)0;
      unspecified.zmena_ktg_txt = (GString)GResources.GetResourceText(1220);
      unspecified.CodeValue = (GInt16)0;
      // A single space rather than an empty string. The same blank form is used for the XML label
      // here and on many other entries whose flags are 0.
      unspecified.ShortCode = (GString)" ";
      unspecified.ResourceId = (GInt32)1220;
      unspecified.k_xml = (GString)" ";
      unspecified.priz_prn = (GInt16)0;
      unspecified.priz_xml = (GInt16)0;
      // The cast looks explicit but invokes the implicit ChangeCategoryDto conversion declared at
      // the end of the class. That conversion builds a new instance with this record as Meta and
      // value 0; every later block ends the same way.
      Unspecified = (WorkflowChangeKind)unspecified;

      // Code and CodeValue 30; resource 1221 drives text and ResourceId, and both flags are 1. The
      // XML label Storno is shared with StornoSystem and StornoAccounting, so only the code
      // separates them. Schvaleni later also has CodeValue 30, but lookups by value use its code
      // 1030, so Enum.Storno still resolves to this entry.
      ChangeCategoryDto storno = new ChangeCategoryDto();
      storno.ChangeCategoryCode = (GInt16)30;
      storno.zmena_ktg_txt = (GString)GResources.GetResourceText(1221);
      storno.CodeValue = (GInt16)30;
      storno.ShortCode = (GString)"TZM_ixp_stor";
      storno.ResourceId = (GInt32)1221;
      storno.k_xml = (GString)"Storno";
      storno.priz_prn = (GInt16)1;
      storno.priz_xml = (GInt16)1;
      Storno = (WorkflowChangeKind)storno;

      // Second entry with XML label Storno, set apart from Storno by code 35 and its own
      // ShortCode. Resource 1222 is used for both text and ResourceId, and priz_prn and priz_xml
      // are 1.
      ChangeCategoryDto stornoSystem = new ChangeCategoryDto();
      stornoSystem.ChangeCategoryCode = (GInt16)35;
      stornoSystem.zmena_ktg_txt = (GString)GResources.GetResourceText(1222);
      stornoSystem.CodeValue = (GInt16)35;
      stornoSystem.ShortCode = (GString)"TZM_ixp_syst_st";
      stornoSystem.ResourceId = (GInt32)1222;
      stornoSystem.k_xml = (GString)"Storno";
      stornoSystem.priz_prn = (GInt16)1;
      stornoSystem.priz_xml = (GInt16)1;
      StornoSystem = (WorkflowChangeKind)stornoSystem;

      // Code and CodeValue 50, resource 1223 for text and ResourceId, flags 1. Uctovani later
      // reuses CodeValue 50 under code 1050. Code reading CodeValue instead of the instance value
      // would get 50 from both records.
      ChangeCategoryDto vyrizeni = new ChangeCategoryDto();
      vyrizeni.ChangeCategoryCode = (GInt16)50;
      vyrizeni.zmena_ktg_txt = (GString)GResources.GetResourceText(1223);
      vyrizeni.CodeValue = (GInt16)50;
      vyrizeni.ShortCode = (GString)"TZM_ixp_vyriz";
      vyrizeni.ResourceId = (GInt32)1223;
      vyrizeni.k_xml = (GString)"Vyrizeni";
      vyrizeni.priz_prn = (GInt16)1;
      vyrizeni.priz_xml = (GInt16)1;
      Vyrizeni = (WorkflowChangeKind)vyrizeni;

      // Code 52 with resource 1224 for text and ResourceId, XML label equal to the field name, and
      // both flags 1. No kind in the catalogue uses code 51.
      ChangeCategoryDto zruseniVyrizeni = new ChangeCategoryDto();
      zruseniVyrizeni.ChangeCategoryCode = (GInt16)52;
      zruseniVyrizeni.zmena_ktg_txt = (GString)GResources.GetResourceText(1224);
      zruseniVyrizeni.CodeValue = (GInt16)52;
      zruseniVyrizeni.ShortCode = (GString)"TZM_ixp_odvy";
      zruseniVyrizeni.ResourceId = (GInt32)1224;
      zruseniVyrizeni.k_xml = (GString)"ZruseniVyrizeni";
      zruseniVyrizeni.priz_prn = (GInt16)1;
      zruseniVyrizeni.priz_xml = (GInt16)1;
      ZruseniVyrizeni = (WorkflowChangeKind)zruseniVyrizeni;

      // Code and CodeValue 55, resource 1225 used twice, ShortCode present, XML label matching the
      // field name, and both flags set to 1.
      ChangeCategoryDto vlozeniDoSpisu = new ChangeCategoryDto();
      vlozeniDoSpisu.ChangeCategoryCode = (GInt16)55;
      vlozeniDoSpisu.zmena_ktg_txt = (GString)GResources.GetResourceText(1225);
      vlozeniDoSpisu.CodeValue = (GInt16)55;
      vlozeniDoSpisu.ShortCode = (GString)"TZM_ixp_vloze";
      vlozeniDoSpisu.ResourceId = (GInt32)1225;
      vlozeniDoSpisu.k_xml = (GString)"VlozeniDoSpisu";
      vlozeniDoSpisu.priz_prn = (GInt16)1;
      vlozeniDoSpisu.priz_xml = (GInt16)1;
      VlozeniDoSpisu = (WorkflowChangeKind)vlozeniDoSpisu;

      // Code 57 keeps a ShortCode and resource 1226, but unlike its neighbours it has a blank XML
      // label and priz_prn and priz_xml of 0, the same pattern as Unspecified.
      ChangeCategoryDto duplicateFile = new ChangeCategoryDto();
      duplicateFile.ChangeCategoryCode = (GInt16)57;
      duplicateFile.zmena_ktg_txt = (GString)GResources.GetResourceText(1226);
      duplicateFile.CodeValue = (GInt16)57;
      duplicateFile.ShortCode = (GString)"TZM_ixp_zdvds";
      duplicateFile.ResourceId = (GInt32)1226;
      duplicateFile.k_xml = (GString)" ";
      duplicateFile.priz_prn = (GInt16)0;
      duplicateFile.priz_xml = (GInt16)0;
      DuplicateFile = (WorkflowChangeKind)duplicateFile;

      // Code and CodeValue 60 with resource 1227. Uzavreni later carries CodeValue 60 under code
      // 1060, so only the instance value tells these two records apart.
      ChangeCategoryDto vytvoreniSpisu = new ChangeCategoryDto();
      vytvoreniSpisu.ChangeCategoryCode = (GInt16)60;
      vytvoreniSpisu.zmena_ktg_txt = (GString)GResources.GetResourceText(1227);
      vytvoreniSpisu.CodeValue = (GInt16)60;
      vytvoreniSpisu.ShortCode = (GString)"TZM_zalsp_ssl";
      vytvoreniSpisu.ResourceId = (GInt32)1227;
      vytvoreniSpisu.k_xml = (GString)"VytvoreniSpisu";
      vytvoreniSpisu.priz_prn = (GInt16)1;
      vytvoreniSpisu.priz_xml = (GInt16)1;
      VytvoreniSpisu = (WorkflowChangeKind)vytvoreniSpisu;

      // Code and CodeValue 65 with resource 1228. PrevzetiNaSpisovnu later also has CodeValue 65,
      // under code 1140, so CodeValue alone does not identify this kind.
      ChangeCategoryDto pripojeniCJ = new ChangeCategoryDto();
      pripojeniCJ.ChangeCategoryCode = (GInt16)65;
      pripojeniCJ.zmena_ktg_txt = (GString)GResources.GetResourceText(1228);
      pripojeniCJ.CodeValue = (GInt16)65;
      pripojeniCJ.ShortCode = (GString)"TZM_cj_vytv";
      pripojeniCJ.ResourceId = (GInt32)1228;
      pripojeniCJ.k_xml = (GString)"PripojeniCJ";
      pripojeniCJ.priz_prn = (GInt16)1;
      pripojeniCJ.priz_xml = (GInt16)1;
      PripojeniCJ = (WorkflowChangeKind)pripojeniCJ;

      // Code and CodeValue 70 with resource 1229 and both flags 1. StornoAccounting later has
      // CodeValue 70 under code 1070, so the CodeValue overlaps while the instance values differ.
      ChangeCategoryDto vyjmutiZeSpisu = new ChangeCategoryDto();
      vyjmutiZeSpisu.ChangeCategoryCode = (GInt16)70;
      vyjmutiZeSpisu.zmena_ktg_txt = (GString)GResources.GetResourceText(1229);
      vyjmutiZeSpisu.CodeValue = (GInt16)70;
      vyjmutiZeSpisu.ShortCode = (GString)"TZM_ixp_vyje";
      vyjmutiZeSpisu.ResourceId = (GInt32)1229;
      vyjmutiZeSpisu.k_xml = (GString)"VyjmutiZeSpisu";
      vyjmutiZeSpisu.priz_prn = (GInt16)1;
      vyjmutiZeSpisu.priz_xml = (GInt16)1;
      VyjmutiZeSpisu = (WorkflowChangeKind)vyjmutiZeSpisu;

      // No ShortCode is assigned, so this record keeps the initial ShortCode of a new
      // ChangeCategoryDto. Resource 10395 belongs to the higher id range that most entries without
      // a short code draw from. Code and CodeValue are 82.
      ChangeCategoryDto zmenaPristupu = new ChangeCategoryDto();
      zmenaPristupu.ChangeCategoryCode = (GInt16)82;
      zmenaPristupu.zmena_ktg_txt = (GString)GResources.GetResourceText(10395);
      zmenaPristupu.CodeValue = (GInt16)82;
      zmenaPristupu.ResourceId = (GInt32)10395;
      zmenaPristupu.k_xml = (GString)"ZmenaPristupu";
      zmenaPristupu.priz_prn = (GInt16)1;
      zmenaPristupu.priz_xml = (GInt16)1;
      ZmenaPristupu = (WorkflowChangeKind)zmenaPristupu;

      // Code and CodeValue 101 with resource 1230; ShortCode and XML label are both set and
      // priz_prn and priz_xml are 1.
      ChangeCategoryDto zruseniVyrizeniCj = new ChangeCategoryDto();
      zruseniVyrizeniCj.ChangeCategoryCode = (GInt16)101;
      zruseniVyrizeniCj.zmena_ktg_txt = (GString)GResources.GetResourceText(1230);
      zruseniVyrizeniCj.CodeValue = (GInt16)101;
      zruseniVyrizeniCj.ShortCode = (GString)"TZM_cj_odvy";
      zruseniVyrizeniCj.ResourceId = (GInt32)1230;
      zruseniVyrizeniCj.k_xml = (GString)"ZruseniVyrizeniCj";
      zruseniVyrizeniCj.priz_prn = (GInt16)1;
      zruseniVyrizeniCj.priz_xml = (GInt16)1;
      ZruseniVyrizeniCj = (WorkflowChangeKind)zruseniVyrizeniCj;

      // Code and CodeValue 105 with resource 1231 and both flags 1. The XML label keeps the
      // uppercase suffix exactly as the field name spells it.
      ChangeCategoryDto vyrizeniCJ = new ChangeCategoryDto();
      vyrizeniCJ.ChangeCategoryCode = (GInt16)105;
      vyrizeniCJ.zmena_ktg_txt = (GString)GResources.GetResourceText(1231);
      vyrizeniCJ.CodeValue = (GInt16)105;
      vyrizeniCJ.ShortCode = (GString)"TZM_cj_vyriz";
      vyrizeniCJ.ResourceId = (GInt32)1231;
      vyrizeniCJ.k_xml = (GString)"VyrizeniCJ";
      vyrizeniCJ.priz_prn = (GInt16)1;
      vyrizeniCJ.priz_xml = (GInt16)1;
      VyrizeniCJ = (WorkflowChangeKind)vyrizeniCJ;

      // Code and CodeValue 130, resource 10396, no ShortCode assigned, XML label equal to the
      // field name, flags 1.
      ChangeCategoryDto zruseniVyrizujicihoDokumentuSpisu = new ChangeCategoryDto();
      zruseniVyrizujicihoDokumentuSpisu.ChangeCategoryCode = (GInt16)130;
      zruseniVyrizujicihoDokumentuSpisu.zmena_ktg_txt = (GString)GResources.GetResourceText(10396);
      zruseniVyrizujicihoDokumentuSpisu.CodeValue = (GInt16)130;
      zruseniVyrizujicihoDokumentuSpisu.ResourceId = (GInt32)10396;
      zruseniVyrizujicihoDokumentuSpisu.k_xml = (GString)"ZruseniVyrizujicihoDokumentuSpisu";
      zruseniVyrizujicihoDokumentuSpisu.priz_prn = (GInt16)1;
      zruseniVyrizujicihoDokumentuSpisu.priz_xml = (GInt16)1;
      ZruseniVyrizujicihoDokumentuSpisu = (WorkflowChangeKind)zruseniVyrizujicihoDokumentuSpisu;

      // Code and CodeValue 140, resource 1232 used for both text and ResourceId, ShortCode
      // present, flags 1.
      ChangeCategoryDto ztraceni = new ChangeCategoryDto();
      ztraceni.ChangeCategoryCode = (GInt16)140;
      ztraceni.zmena_ktg_txt = (GString)GResources.GetResourceText(1232);
      ztraceni.CodeValue = (GInt16)140;
      ztraceni.ShortCode = (GString)"TZM_ixp_ztrat";
      ztraceni.ResourceId = (GInt32)1232;
      ztraceni.k_xml = (GString)"Ztraceni";
      ztraceni.priz_prn = (GInt16)1;
      ztraceni.priz_xml = (GInt16)1;
      Ztraceni = (WorkflowChangeKind)ztraceni;

      // Code and CodeValue 150, resource 1233, ShortCode present, flags 1; the code step of 10
      // matches the entries around it.
      ChangeCategoryDto nalezeni = new ChangeCategoryDto();
      nalezeni.ChangeCategoryCode = (GInt16)150;
      nalezeni.zmena_ktg_txt = (GString)GResources.GetResourceText(1233);
      nalezeni.CodeValue = (GInt16)150;
      nalezeni.ShortCode = (GString)"TZM_ixp_nalez";
      nalezeni.ResourceId = (GInt32)1233;
      nalezeni.k_xml = (GString)"Nalezeni";
      nalezeni.priz_prn = (GInt16)1;
      nalezeni.priz_xml = (GInt16)1;
      Nalezeni = (WorkflowChangeKind)nalezeni;

      // Code and CodeValue 160 with resource 1234 and flags 1.
      ChangeCategoryDto zastaveniVyrizovani = new ChangeCategoryDto();
      zastaveniVyrizovani.ChangeCategoryCode = (GInt16)160;
      zastaveniVyrizovani.zmena_ktg_txt = (GString)GResources.GetResourceText(1234);
      zastaveniVyrizovani.CodeValue = (GInt16)160;
      zastaveniVyrizovani.ShortCode = (GString)"TZM_ixp_zavy";
      zastaveniVyrizovani.ResourceId = (GInt32)1234;
      zastaveniVyrizovani.k_xml = (GString)"ZastaveniVyrizovani";
      zastaveniVyrizovani.priz_prn = (GInt16)1;
      zastaveniVyrizovani.priz_xml = (GInt16)1;
      ZastaveniVyrizovani = (WorkflowChangeKind)zastaveniVyrizovani;

      // Code and CodeValue 170 with resource 1235. Its ShortCode is the same string as the
      // previous entry's, so the short code alone does not separate the two kinds; codes 160 and
      // 170 do.
      ChangeCategoryDto obnoveniVyrizovani = new ChangeCategoryDto();
      obnoveniVyrizovani.ChangeCategoryCode = (GInt16)170;
      obnoveniVyrizovani.zmena_ktg_txt = (GString)GResources.GetResourceText(1235);
      obnoveniVyrizovani.CodeValue = (GInt16)170;
      obnoveniVyrizovani.ShortCode = (GString)"TZM_ixp_zavy";
      obnoveniVyrizovani.ResourceId = (GInt32)1235;
      obnoveniVyrizovani.k_xml = (GString)"ObnoveniVyrizovani";
      obnoveniVyrizovani.priz_prn = (GInt16)1;
      obnoveniVyrizovani.priz_xml = (GInt16)1;
      ObnoveniVyrizovani = (WorkflowChangeKind)obnoveniVyrizovani;

      // Code 175 with a ShortCode and resource 1236, but a blank XML label and priz_prn and
      // priz_xml of 0, like DuplicateFile.
      ChangeCategoryDto dispatched = new ChangeCategoryDto();
      dispatched.ChangeCategoryCode = (GInt16)175;
      dispatched.zmena_ktg_txt = (GString)GResources.GetResourceText(1236);
      dispatched.CodeValue = (GInt16)175;
      dispatched.ShortCode = (GString)"TZM_ixp_odes";
      dispatched.ResourceId = (GInt32)1236;
      dispatched.k_xml = (GString)" ";
      dispatched.priz_prn = (GInt16)0;
      dispatched.priz_xml = (GInt16)0;
      Dispatched = (WorkflowChangeKind)dispatched;

      // Code and CodeValue 180 with resource 1237 and flags 1. ZruseniPresunuObsahuSpisu later
      // uses code 1200 with its own ShortCode.
      ChangeCategoryDto presunObsahuSpisu = new ChangeCategoryDto();
      presunObsahuSpisu.ChangeCategoryCode = (GInt16)180;
      presunObsahuSpisu.zmena_ktg_txt = (GString)GResources.GetResourceText(1237);
      presunObsahuSpisu.CodeValue = (GInt16)180;
      presunObsahuSpisu.ShortCode = (GString)"TZM_ixp_prior";
      presunObsahuSpisu.ResourceId = (GInt32)1237;
      presunObsahuSpisu.k_xml = (GString)"PresunObsahuSpisu";
      presunObsahuSpisu.priz_prn = (GInt16)1;
      presunObsahuSpisu.priz_xml = (GInt16)1;
      PresunObsahuSpisu = (WorkflowChangeKind)presunObsahuSpisu;

      // Code and CodeValue 185 with resource 1238, ShortCode present, flags 1.
      ChangeCategoryDto odeslanoJakoOriginal = new ChangeCategoryDto();
      odeslanoJakoOriginal.ChangeCategoryCode = (GInt16)185;
      odeslanoJakoOriginal.zmena_ktg_txt = (GString)GResources.GetResourceText(1238);
      odeslanoJakoOriginal.CodeValue = (GInt16)185;
      odeslanoJakoOriginal.ShortCode = (GString)"TZM_ixp_odeso";
      odeslanoJakoOriginal.ResourceId = (GInt32)1238;
      odeslanoJakoOriginal.k_xml = (GString)"OdeslanoJakoOriginal";
      odeslanoJakoOriginal.priz_prn = (GInt16)1;
      odeslanoJakoOriginal.priz_xml = (GInt16)1;
      OdeslanoJakoOriginal = (WorkflowChangeKind)odeslanoJakoOriginal;

      // Code and CodeValue 190 with resource 1239, ShortCode present, XML label matching the field
      // name, flags 1.
      ChangeCategoryDto nabytiPravniMoci = new ChangeCategoryDto();
      nabytiPravniMoci.ChangeCategoryCode = (GInt16)190;
      nabytiPravniMoci.zmena_ktg_txt = (GString)GResources.GetResourceText(1239);
      nabytiPravniMoci.CodeValue = (GInt16)190;
      nabytiPravniMoci.ShortCode = (GString)"TZM_ixp_prav";
      nabytiPravniMoci.ResourceId = (GInt32)1239;
      nabytiPravniMoci.k_xml = (GString)"NabytiPravniMoci";
      nabytiPravniMoci.priz_prn = (GInt16)1;
      nabytiPravniMoci.priz_xml = (GInt16)1;
      NabytiPravniMoci = (WorkflowChangeKind)nabytiPravniMoci;

      // Code and CodeValue 232 with resource 1240. No code between 190 and 232 is used, and the
      // next code after this one is 280.
      ChangeCategoryDto zruseniUzavreni = new ChangeCategoryDto();
      zruseniUzavreni.ChangeCategoryCode = (GInt16)232;
      zruseniUzavreni.zmena_ktg_txt = (GString)GResources.GetResourceText(1240);
      zruseniUzavreni.CodeValue = (GInt16)232;
      zruseniUzavreni.ShortCode = (GString)"TZM_ixp_oduza";
      zruseniUzavreni.ResourceId = (GInt32)1240;
      zruseniUzavreni.k_xml = (GString)"ZruseniUzavreni";
      zruseniUzavreni.priz_prn = (GInt16)1;
      zruseniUzavreni.priz_xml = (GInt16)1;
      ZruseniUzavreni = (WorkflowChangeKind)zruseniUzavreni;

      // Code and CodeValue 280, resource 10397, no ShortCode assigned, flags 1.
      ChangeCategoryDto postoupeniAgende = new ChangeCategoryDto();
      postoupeniAgende.ChangeCategoryCode = (GInt16)280;
      postoupeniAgende.zmena_ktg_txt = (GString)GResources.GetResourceText(10397);
      postoupeniAgende.CodeValue = (GInt16)280;
      postoupeniAgende.ResourceId = (GInt32)10397;
      postoupeniAgende.k_xml = (GString)"PostoupeniAgende";
      postoupeniAgende.priz_prn = (GInt16)1;
      postoupeniAgende.priz_xml = (GInt16)1;
      PostoupeniAgende = (WorkflowChangeKind)postoupeniAgende;

      // Code and CodeValue 290, resource 10398, no ShortCode, XML label matching the field name,
      // flags 1.
      ChangeCategoryDto vraceniZAgendy = new ChangeCategoryDto();
      vraceniZAgendy.ChangeCategoryCode = (GInt16)290;
      vraceniZAgendy.zmena_ktg_txt = (GString)GResources.GetResourceText(10398);
      vraceniZAgendy.CodeValue = (GInt16)290;
      vraceniZAgendy.ResourceId = (GInt32)10398;
      vraceniZAgendy.k_xml = (GString)"VraceniZAgendy";
      vraceniZAgendy.priz_prn = (GInt16)1;
      vraceniZAgendy.priz_xml = (GInt16)1;
      VraceniZAgendy = (WorkflowChangeKind)vraceniZAgendy;

      // Code and CodeValue 300, resource 10399, no ShortCode, flags 1.
      ChangeCategoryDto evidencePrilohy = new ChangeCategoryDto();
      evidencePrilohy.ChangeCategoryCode = (GInt16)300;
      evidencePrilohy.zmena_ktg_txt = (GString)GResources.GetResourceText(10399);
      evidencePrilohy.CodeValue = (GInt16)300;
      evidencePrilohy.ResourceId = (GInt32)10399;
      evidencePrilohy.k_xml = (GString)"EvidencePrilohy";
      evidencePrilohy.priz_prn = (GInt16)1;
      evidencePrilohy.priz_xml = (GInt16)1;
      EvidencePrilohy = (WorkflowChangeKind)evidencePrilohy;

      // Code and CodeValue 308 with resource 1241; this block returns to the lower resource range
      // and assigns a ShortCode.
      ChangeCategoryDto nedokladovaneOdeslani = new ChangeCategoryDto();
      nedokladovaneOdeslani.ChangeCategoryCode = (GInt16)308;
      nedokladovaneOdeslani.zmena_ktg_txt = (GString)GResources.GetResourceText(1241);
      nedokladovaneOdeslani.CodeValue = (GInt16)308;
      nedokladovaneOdeslani.ShortCode = (GString)"TZM_ixp_nodes";
      nedokladovaneOdeslani.ResourceId = (GInt32)1241;
      nedokladovaneOdeslani.k_xml = (GString)"NedokladovaneOdeslani";
      nedokladovaneOdeslani.priz_prn = (GInt16)1;
      nedokladovaneOdeslani.priz_xml = (GInt16)1;
      NedokladovaneOdeslani = (WorkflowChangeKind)nedokladovaneOdeslani;

      // Code and CodeValue 310 with resource 1242, ShortCode present, flags 1.
      ChangeCategoryDto odeslaniInformaciODokumentuZud = new ChangeCategoryDto();
      odeslaniInformaciODokumentuZud.ChangeCategoryCode = (GInt16)310;
      odeslaniInformaciODokumentuZud.zmena_ktg_txt = (GString)GResources.GetResourceText(1242);
      odeslaniInformaciODokumentuZud.CodeValue = (GInt16)310;
      odeslaniInformaciODokumentuZud.ShortCode = (GString)"TZM_ixp_zodes";
      odeslaniInformaciODokumentuZud.ResourceId = (GInt32)1242;
      odeslaniInformaciODokumentuZud.k_xml = (GString)"OdeslaniInformaciODokumentuZud";
      odeslaniInformaciODokumentuZud.priz_prn = (GInt16)1;
      odeslaniInformaciODokumentuZud.priz_xml = (GInt16)1;
      OdeslaniInformaciODokumentuZud = (WorkflowChangeKind)odeslaniInformaciODokumentuZud;

      // Code and CodeValue 312 with resource 1243; its ShortCode extends the previous entry's
      // ShortCode with extra letters, so a prefix match on the previous one would also match this
      // one.
      ChangeCategoryDto odeslaniKomponentZud = new ChangeCategoryDto();
      odeslaniKomponentZud.ChangeCategoryCode = (GInt16)312;
      odeslaniKomponentZud.zmena_ktg_txt = (GString)GResources.GetResourceText(1243);
      odeslaniKomponentZud.CodeValue = (GInt16)312;
      odeslaniKomponentZud.ShortCode = (GString)"TZM_ixp_zodesel";
      odeslaniKomponentZud.ResourceId = (GInt32)1243;
      odeslaniKomponentZud.k_xml = (GString)"OdeslaniKomponentZud";
      odeslaniKomponentZud.priz_prn = (GInt16)1;
      odeslaniKomponentZud.priz_xml = (GInt16)1;
      OdeslaniKomponentZud = (WorkflowChangeKind)odeslaniKomponentZud;

      // Code and CodeValue 318 with resource 1244. ViewAlt later reuses both this ShortCode and
      // the XML label Zobrazeni under code 410.
      ChangeCategoryDto zobrazeni = new ChangeCategoryDto();
      zobrazeni.ChangeCategoryCode = (GInt16)318;
      zobrazeni.zmena_ktg_txt = (GString)GResources.GetResourceText(1244);
      zobrazeni.CodeValue = (GInt16)318;
      zobrazeni.ShortCode = (GString)"TZM_ixp_zobr";
      zobrazeni.ResourceId = (GInt32)1244;
      zobrazeni.k_xml = (GString)"Zobrazeni";
      zobrazeni.priz_prn = (GInt16)1;
      zobrazeni.priz_xml = (GInt16)1;
      Zobrazeni = (WorkflowChangeKind)zobrazeni;

      // Code and CodeValue 322 with resource 10400. From here through code 338 each entry follows
      // one shape: matching code and CodeValue, a 104xx resource, no ShortCode, and flags 1.
      ChangeCategoryDto zobrazeniKomponenty = new ChangeCategoryDto();
      zobrazeniKomponenty.ChangeCategoryCode = (GInt16)322;
      zobrazeniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10400);
      zobrazeniKomponenty.CodeValue = (GInt16)322;
      zobrazeniKomponenty.ResourceId = (GInt32)10400;
      zobrazeniKomponenty.k_xml = (GString)"ZobrazeniKomponenty";
      zobrazeniKomponenty.priz_prn = (GInt16)1;
      zobrazeniKomponenty.priz_xml = (GInt16)1;
      ZobrazeniKomponenty = (WorkflowChangeKind)zobrazeniKomponenty;

      // Code and CodeValue 324 with resource 10401; no ShortCode.
      ChangeCategoryDto odstraneniKomponenty = new ChangeCategoryDto();
      odstraneniKomponenty.ChangeCategoryCode = (GInt16)324;
      odstraneniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10401);
      odstraneniKomponenty.CodeValue = (GInt16)324;
      odstraneniKomponenty.ResourceId = (GInt32)10401;
      odstraneniKomponenty.k_xml = (GString)"OdstraneniKomponenty";
      odstraneniKomponenty.priz_prn = (GInt16)1;
      odstraneniKomponenty.priz_xml = (GInt16)1;
      OdstraneniKomponenty = (WorkflowChangeKind)odstraneniKomponenty;

      // Code and CodeValue 326 with resource 10402; no ShortCode, flags 1.
      ChangeCategoryDto zneaktivneniKomponenty = new ChangeCategoryDto();
      zneaktivneniKomponenty.ChangeCategoryCode = (GInt16)326;
      zneaktivneniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10402);
      zneaktivneniKomponenty.CodeValue = (GInt16)326;
      zneaktivneniKomponenty.ResourceId = (GInt32)10402;
      zneaktivneniKomponenty.k_xml = (GString)"ZneaktivneniKomponenty";
      zneaktivneniKomponenty.priz_prn = (GInt16)1;
      zneaktivneniKomponenty.priz_xml = (GInt16)1;
      ZneaktivneniKomponenty = (WorkflowChangeKind)zneaktivneniKomponenty;

      // Code and CodeValue 327 with resource 10403. Codes step by 1 here instead of 2, so 327 and
      // 328 are both taken.
      ChangeCategoryDto zmenaHlavniKomponenty = new ChangeCategoryDto();
      zmenaHlavniKomponenty.ChangeCategoryCode = (GInt16)327;
      zmenaHlavniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10403);
      zmenaHlavniKomponenty.CodeValue = (GInt16)327;
      zmenaHlavniKomponenty.ResourceId = (GInt32)10403;
      zmenaHlavniKomponenty.k_xml = (GString)"ZmenaHlavniKomponenty";
      zmenaHlavniKomponenty.priz_prn = (GInt16)1;
      zmenaHlavniKomponenty.priz_xml = (GInt16)1;
      ZmenaHlavniKomponenty = (WorkflowChangeKind)zmenaHlavniKomponenty;

      // Code and CodeValue 328 with resource 10404; no ShortCode.
      ChangeCategoryDto zamknutiProEditaciKomponenty = new ChangeCategoryDto();
      zamknutiProEditaciKomponenty.ChangeCategoryCode = (GInt16)328;
      zamknutiProEditaciKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10404);
      zamknutiProEditaciKomponenty.CodeValue = (GInt16)328;
      zamknutiProEditaciKomponenty.ResourceId = (GInt32)10404;
      zamknutiProEditaciKomponenty.k_xml = (GString)"ZamknutiProEditaciKomponenty";
      zamknutiProEditaciKomponenty.priz_prn = (GInt16)1;
      zamknutiProEditaciKomponenty.priz_xml = (GInt16)1;
      ZamknutiProEditaciKomponenty = (WorkflowChangeKind)zamknutiProEditaciKomponenty;

      // Code and CodeValue 330 with resource 10405. No kind has code 329.
      ChangeCategoryDto odemknutiProEditaciKomponenty = new ChangeCategoryDto();
      odemknutiProEditaciKomponenty.ChangeCategoryCode = (GInt16)330;
      odemknutiProEditaciKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10405);
      odemknutiProEditaciKomponenty.CodeValue = (GInt16)330;
      odemknutiProEditaciKomponenty.ResourceId = (GInt32)10405;
      odemknutiProEditaciKomponenty.k_xml = (GString)"OdemknutiProEditaciKomponenty";
      odemknutiProEditaciKomponenty.priz_prn = (GInt16)1;
      odemknutiProEditaciKomponenty.priz_xml = (GInt16)1;
      OdemknutiProEditaciKomponenty = (WorkflowChangeKind)odemknutiProEditaciKomponenty;

      // Code and CodeValue 331 with resource 10406; no ShortCode, flags 1.
      ChangeCategoryDto znovupripojeniHlavniKomponenty = new ChangeCategoryDto();
      znovupripojeniHlavniKomponenty.ChangeCategoryCode = (GInt16)331;
      znovupripojeniHlavniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10406);
      znovupripojeniHlavniKomponenty.CodeValue = (GInt16)331;
      znovupripojeniHlavniKomponenty.ResourceId = (GInt32)10406;
      znovupripojeniHlavniKomponenty.k_xml = (GString)"ZnovupripojeniHlavniKomponenty";
      znovupripojeniHlavniKomponenty.priz_prn = (GInt16)1;
      znovupripojeniHlavniKomponenty.priz_xml = (GInt16)1;
      ZnovupripojeniHlavniKomponenty = (WorkflowChangeKind)znovupripojeniHlavniKomponenty;

      // Code and CodeValue 332 with resource 10407; no ShortCode.
      ChangeCategoryDto pripojeniHlavniKomponenty = new ChangeCategoryDto();
      pripojeniHlavniKomponenty.ChangeCategoryCode = (GInt16)332;
      pripojeniHlavniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10407);
      pripojeniHlavniKomponenty.CodeValue = (GInt16)332;
      pripojeniHlavniKomponenty.ResourceId = (GInt32)10407;
      pripojeniHlavniKomponenty.k_xml = (GString)"PripojeniHlavniKomponenty";
      pripojeniHlavniKomponenty.priz_prn = (GInt16)1;
      pripojeniHlavniKomponenty.priz_xml = (GInt16)1;
      PripojeniHlavniKomponenty = (WorkflowChangeKind)pripojeniHlavniKomponenty;

      // Code and CodeValue 333 with resource 10408; no ShortCode, flags 1.
      ChangeCategoryDto pripojeniVerzeHlavniKomponenty = new ChangeCategoryDto();
      pripojeniVerzeHlavniKomponenty.ChangeCategoryCode = (GInt16)333;
      pripojeniVerzeHlavniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10408);
      pripojeniVerzeHlavniKomponenty.CodeValue = (GInt16)333;
      pripojeniVerzeHlavniKomponenty.ResourceId = (GInt32)10408;
      pripojeniVerzeHlavniKomponenty.k_xml = (GString)"PripojeniVerzeHlavniKomponenty";
      pripojeniVerzeHlavniKomponenty.priz_prn = (GInt16)1;
      pripojeniVerzeHlavniKomponenty.priz_xml = (GInt16)1;
      PripojeniVerzeHlavniKomponenty = (WorkflowChangeKind)pripojeniVerzeHlavniKomponenty;

      // Code and CodeValue 334 with resource 10409; its XML label is later reused by no other
      // entry, unlike the next one.
      ChangeCategoryDto pripojeniKomponenty = new ChangeCategoryDto();
      pripojeniKomponenty.ChangeCategoryCode = (GInt16)334;
      pripojeniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10409);
      pripojeniKomponenty.CodeValue = (GInt16)334;
      pripojeniKomponenty.ResourceId = (GInt32)10409;
      pripojeniKomponenty.k_xml = (GString)"PripojeniKomponenty";
      pripojeniKomponenty.priz_prn = (GInt16)1;
      pripojeniKomponenty.priz_xml = (GInt16)1;
      PripojeniKomponenty = (WorkflowChangeKind)pripojeniKomponenty;

      // Code and CodeValue 335 with resource 10410. ReattachComponentSigned, code 339, reuses this
      // XML label.
      ChangeCategoryDto znovupripojeniKomponenty = new ChangeCategoryDto();
      znovupripojeniKomponenty.ChangeCategoryCode = (GInt16)335;
      znovupripojeniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10410);
      znovupripojeniKomponenty.CodeValue = (GInt16)335;
      znovupripojeniKomponenty.ResourceId = (GInt32)10410;
      znovupripojeniKomponenty.k_xml = (GString)"ZnovupripojeniKomponenty";
      znovupripojeniKomponenty.priz_prn = (GInt16)1;
      znovupripojeniKomponenty.priz_xml = (GInt16)1;
      ZnovupripojeniKomponenty = (WorkflowChangeKind)znovupripojeniKomponenty;

      // Code and CodeValue 336 with resource 10411; no ShortCode, flags 1.
      ChangeCategoryDto konverzeHlavniKomponentyDoPdfA = new ChangeCategoryDto();
      konverzeHlavniKomponentyDoPdfA.ChangeCategoryCode = (GInt16)336;
      konverzeHlavniKomponentyDoPdfA.zmena_ktg_txt = (GString)GResources.GetResourceText(10411);
      konverzeHlavniKomponentyDoPdfA.CodeValue = (GInt16)336;
      konverzeHlavniKomponentyDoPdfA.ResourceId = (GInt32)10411;
      konverzeHlavniKomponentyDoPdfA.k_xml = (GString)"KonverzeHlavniKomponentyDoPdfA";
      konverzeHlavniKomponentyDoPdfA.priz_prn = (GInt16)1;
      konverzeHlavniKomponentyDoPdfA.priz_xml = (GInt16)1;
      KonverzeHlavniKomponentyDoPdfA = (WorkflowChangeKind)konverzeHlavniKomponentyDoPdfA;

      // Code and CodeValue 337 with resource 10412; no ShortCode.
      ChangeCategoryDto nastaveniHlavniKomponenty = new ChangeCategoryDto();
      nastaveniHlavniKomponenty.ChangeCategoryCode = (GInt16)337;
      nastaveniHlavniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10412);
      nastaveniHlavniKomponenty.CodeValue = (GInt16)337;
      nastaveniHlavniKomponenty.ResourceId = (GInt32)10412;
      nastaveniHlavniKomponenty.k_xml = (GString)"NastaveniHlavniKomponenty";
      nastaveniHlavniKomponenty.priz_prn = (GInt16)1;
      nastaveniHlavniKomponenty.priz_xml = (GInt16)1;
      NastaveniHlavniKomponenty = (WorkflowChangeKind)nastaveniHlavniKomponenty;

      // Code and CodeValue 338 with resource 10413; no ShortCode, flags 1.
      ChangeCategoryDto konverzeKomponentyDoPdfA = new ChangeCategoryDto();
      konverzeKomponentyDoPdfA.ChangeCategoryCode = (GInt16)338;
      konverzeKomponentyDoPdfA.zmena_ktg_txt = (GString)GResources.GetResourceText(10413);
      konverzeKomponentyDoPdfA.CodeValue = (GInt16)338;
      konverzeKomponentyDoPdfA.ResourceId = (GInt32)10413;
      konverzeKomponentyDoPdfA.k_xml = (GString)"KonverzeKomponentyDoPdfA";
      konverzeKomponentyDoPdfA.priz_prn = (GInt16)1;
      konverzeKomponentyDoPdfA.priz_xml = (GInt16)1;
      KonverzeKomponentyDoPdfA = (WorkflowChangeKind)konverzeKomponentyDoPdfA;

      // Code and CodeValue 339 with resource 10414 and the XML label of code 335. Consumers keyed
      // on k_xml see both as one label, while the instance value keeps them separate.
      ChangeCategoryDto reattachComponentSigned = new ChangeCategoryDto();
      reattachComponentSigned.ChangeCategoryCode = (GInt16)339;
      reattachComponentSigned.zmena_ktg_txt = (GString)GResources.GetResourceText(10414);
      reattachComponentSigned.CodeValue = (GInt16)339;
      reattachComponentSigned.ResourceId = (GInt32)10414;
      reattachComponentSigned.k_xml = (GString)"ZnovupripojeniKomponenty";
      reattachComponentSigned.priz_prn = (GInt16)1;
      reattachComponentSigned.priz_xml = (GInt16)1;
      ReattachComponentSigned = (WorkflowChangeKind)reattachComponentSigned;

      // Code and CodeValue 340 with resource 10415. Its XML label is reused by three later Alt
      // entries at codes 342, 350 and 356.
      ChangeCategoryDto pripojeniPodpisu = new ChangeCategoryDto();
      pripojeniPodpisu.ChangeCategoryCode = (GInt16)340;
      pripojeniPodpisu.zmena_ktg_txt = (GString)GResources.GetResourceText(10415);
      pripojeniPodpisu.CodeValue = (GInt16)340;
      pripojeniPodpisu.ResourceId = (GInt32)10415;
      pripojeniPodpisu.k_xml = (GString)"PripojeniPodpisu";
      pripojeniPodpisu.priz_prn = (GInt16)1;
      pripojeniPodpisu.priz_xml = (GInt16)1;
      PripojeniPodpisu = (WorkflowChangeKind)pripojeniPodpisu;

      // Code and CodeValue 341 with resource 10416. Its XML label reappears at codes 343, 352 and
      // 358.
      ChangeCategoryDto pripojeniRazitka = new ChangeCategoryDto();
      pripojeniRazitka.ChangeCategoryCode = (GInt16)341;
      pripojeniRazitka.zmena_ktg_txt = (GString)GResources.GetResourceText(10416);
      pripojeniRazitka.CodeValue = (GInt16)341;
      pripojeniRazitka.ResourceId = (GInt32)10416;
      pripojeniRazitka.k_xml = (GString)"PripojeniRazitka";
      pripojeniRazitka.priz_prn = (GInt16)1;
      pripojeniRazitka.priz_xml = (GInt16)1;
      PripojeniRazitka = (WorkflowChangeKind)pripojeniRazitka;

      // Code and CodeValue 342 with resource 10417, reusing the XML label of code 340; its own
      // resource id gives it a separate display text.
      ChangeCategoryDto attachSignatureAlt1 = new ChangeCategoryDto();
      attachSignatureAlt1.ChangeCategoryCode = (GInt16)342;
      attachSignatureAlt1.zmena_ktg_txt = (GString)GResources.GetResourceText(10417);
      attachSignatureAlt1.CodeValue = (GInt16)342;
      attachSignatureAlt1.ResourceId = (GInt32)10417;
      attachSignatureAlt1.k_xml = (GString)"PripojeniPodpisu";
      attachSignatureAlt1.priz_prn = (GInt16)1;
      attachSignatureAlt1.priz_xml = (GInt16)1;
      AttachSignatureAlt1 = (WorkflowChangeKind)attachSignatureAlt1;

      // Code and CodeValue 343 with resource 10418 and the XML label of code 341.
      ChangeCategoryDto attachStampAlt1 = new ChangeCategoryDto();
      attachStampAlt1.ChangeCategoryCode = (GInt16)343;
      attachStampAlt1.zmena_ktg_txt = (GString)GResources.GetResourceText(10418);
      attachStampAlt1.CodeValue = (GInt16)343;
      attachStampAlt1.ResourceId = (GInt32)10418;
      attachStampAlt1.k_xml = (GString)"PripojeniRazitka";
      attachStampAlt1.priz_prn = (GInt16)1;
      attachStampAlt1.priz_xml = (GInt16)1;
      AttachStampAlt1 = (WorkflowChangeKind)attachStampAlt1;

      // Code and CodeValue 344 with resource 10419; code 346 later reuses this XML label.
      ChangeCategoryDto pripojeniPodpisuARazitka = new ChangeCategoryDto();
      pripojeniPodpisuARazitka.ChangeCategoryCode = (GInt16)344;
      pripojeniPodpisuARazitka.zmena_ktg_txt = (GString)GResources.GetResourceText(10419);
      pripojeniPodpisuARazitka.CodeValue = (GInt16)344;
      pripojeniPodpisuARazitka.ResourceId = (GInt32)10419;
      pripojeniPodpisuARazitka.k_xml = (GString)"PripojeniPodpisuARazitka";
      pripojeniPodpisuARazitka.priz_prn = (GInt16)1;
      pripojeniPodpisuARazitka.priz_xml = (GInt16)1;
      PripojeniPodpisuARazitka = (WorkflowChangeKind)pripojeniPodpisuARazitka;

      // Code and CodeValue 346 with resource 10420 and the XML label of code 344. No kind has code
      // 345.
      ChangeCategoryDto attachSignatureAndStampAlt = new ChangeCategoryDto();
      attachSignatureAndStampAlt.ChangeCategoryCode = (GInt16)346;
      attachSignatureAndStampAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(10420);
      attachSignatureAndStampAlt.CodeValue = (GInt16)346;
      attachSignatureAndStampAlt.ResourceId = (GInt32)10420;
      attachSignatureAndStampAlt.k_xml = (GString)"PripojeniPodpisuARazitka";
      attachSignatureAndStampAlt.priz_prn = (GInt16)1;
      attachSignatureAndStampAlt.priz_xml = (GInt16)1;
      AttachSignatureAndStampAlt = (WorkflowChangeKind)attachSignatureAndStampAlt;

      // Code and CodeValue 350 with resource 10421 and the XML label of code 340, making it the
      // second reuse of that label.
      ChangeCategoryDto attachSignatureAlt2 = new ChangeCategoryDto();
      attachSignatureAlt2.ChangeCategoryCode = (GInt16)350;
      attachSignatureAlt2.zmena_ktg_txt = (GString)GResources.GetResourceText(10421);
      attachSignatureAlt2.CodeValue = (GInt16)350;
      attachSignatureAlt2.ResourceId = (GInt32)10421;
      attachSignatureAlt2.k_xml = (GString)"PripojeniPodpisu";
      attachSignatureAlt2.priz_prn = (GInt16)1;
      attachSignatureAlt2.priz_xml = (GInt16)1;
      AttachSignatureAlt2 = (WorkflowChangeKind)attachSignatureAlt2;

      // Code and CodeValue 351 with resource 10422. Code 357 later reuses this XML label.
      ChangeCategoryDto kompletacePodpisuKomponenty = new ChangeCategoryDto();
      kompletacePodpisuKomponenty.ChangeCategoryCode = (GInt16)351;
      kompletacePodpisuKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10422);
      kompletacePodpisuKomponenty.CodeValue = (GInt16)351;
      kompletacePodpisuKomponenty.ResourceId = (GInt32)10422;
      kompletacePodpisuKomponenty.k_xml = (GString)"KompletacePodpisuKomponenty";
      kompletacePodpisuKomponenty.priz_prn = (GInt16)1;
      kompletacePodpisuKomponenty.priz_xml = (GInt16)1;
      KompletacePodpisuKomponenty = (WorkflowChangeKind)kompletacePodpisuKomponenty;

      // Code and CodeValue 352 with resource 10423 and the XML label of code 341.
      ChangeCategoryDto attachStampAlt2 = new ChangeCategoryDto();
      attachStampAlt2.ChangeCategoryCode = (GInt16)352;
      attachStampAlt2.zmena_ktg_txt = (GString)GResources.GetResourceText(10423);
      attachStampAlt2.CodeValue = (GInt16)352;
      attachStampAlt2.ResourceId = (GInt32)10423;
      attachStampAlt2.k_xml = (GString)"PripojeniRazitka";
      attachStampAlt2.priz_prn = (GInt16)1;
      attachStampAlt2.priz_xml = (GInt16)1;
      AttachStampAlt2 = (WorkflowChangeKind)attachStampAlt2;

      // Code and CodeValue 356 with resource 10424 and the XML label of code 340, its third reuse.
      // Codes 353 to 355 are unused.
      ChangeCategoryDto attachSignatureAlt3 = new ChangeCategoryDto();
      attachSignatureAlt3.ChangeCategoryCode = (GInt16)356;
      attachSignatureAlt3.zmena_ktg_txt = (GString)GResources.GetResourceText(10424);
      attachSignatureAlt3.CodeValue = (GInt16)356;
      attachSignatureAlt3.ResourceId = (GInt32)10424;
      attachSignatureAlt3.k_xml = (GString)"PripojeniPodpisu";
      attachSignatureAlt3.priz_prn = (GInt16)1;
      attachSignatureAlt3.priz_xml = (GInt16)1;
      AttachSignatureAlt3 = (WorkflowChangeKind)attachSignatureAlt3;

      // Code and CodeValue 357 with resource 10425 and the XML label of code 351.
      ChangeCategoryDto completeSignatureComponentAlt = new ChangeCategoryDto();
      completeSignatureComponentAlt.ChangeCategoryCode = (GInt16)357;
      completeSignatureComponentAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(10425);
      completeSignatureComponentAlt.CodeValue = (GInt16)357;
      completeSignatureComponentAlt.ResourceId = (GInt32)10425;
      completeSignatureComponentAlt.k_xml = (GString)"KompletacePodpisuKomponenty";
      completeSignatureComponentAlt.priz_prn = (GInt16)1;
      completeSignatureComponentAlt.priz_xml = (GInt16)1;
      CompleteSignatureComponentAlt = (WorkflowChangeKind)completeSignatureComponentAlt;

      // Code and CodeValue 358 with resource 10426 and the XML label of code 341, its third reuse.
      ChangeCategoryDto attachStampAlt3 = new ChangeCategoryDto();
      attachStampAlt3.ChangeCategoryCode = (GInt16)358;
      attachStampAlt3.zmena_ktg_txt = (GString)GResources.GetResourceText(10426);
      attachStampAlt3.CodeValue = (GInt16)358;
      attachStampAlt3.ResourceId = (GInt32)10426;
      attachStampAlt3.k_xml = (GString)"PripojeniRazitka";
      attachStampAlt3.priz_prn = (GInt16)1;
      attachStampAlt3.priz_xml = (GInt16)1;
      AttachStampAlt3 = (WorkflowChangeKind)attachStampAlt3;

      // Code and CodeValue 360 with resource 1245. The block returns to the lower resource range
      // and assigns a ShortCode.
      ChangeCategoryDto zmenaFormy = new ChangeCategoryDto();
      zmenaFormy.ChangeCategoryCode = (GInt16)360;
      zmenaFormy.zmena_ktg_txt = (GString)GResources.GetResourceText(1245);
      zmenaFormy.CodeValue = (GInt16)360;
      zmenaFormy.ShortCode = (GString)"TZM_ixp_forma";
      zmenaFormy.ResourceId = (GInt32)1245;
      zmenaFormy.k_xml = (GString)"ZmenaFormy";
      zmenaFormy.priz_prn = (GInt16)1;
      zmenaFormy.priz_xml = (GInt16)1;
      ZmenaFormy = (WorkflowChangeKind)zmenaFormy;

      // Code and CodeValue 362 with resource 1246, ShortCode present, XML label matching the field
      // name, flags 1.
      ChangeCategoryDto nastaveniPriznakuPlatnaArchivniKomponenty = new ChangeCategoryDto();
      nastaveniPriznakuPlatnaArchivniKomponenty.ChangeCategoryCode = (GInt16)362;
      nastaveniPriznakuPlatnaArchivniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(1246);
      nastaveniPriznakuPlatnaArchivniKomponenty.CodeValue = (GInt16)362;
      nastaveniPriznakuPlatnaArchivniKomponenty.ShortCode = (GString)"TZM_ixp_elepriz";
      nastaveniPriznakuPlatnaArchivniKomponenty.ResourceId = (GInt32)1246;
      nastaveniPriznakuPlatnaArchivniKomponenty.k_xml = (GString)"NastaveniPriznakuPlatnaArchivniKomponenty";
      nastaveniPriznakuPlatnaArchivniKomponenty.priz_prn = (GInt16)1;
      nastaveniPriznakuPlatnaArchivniKomponenty.priz_xml = (GInt16)1;
      NastaveniPriznakuPlatnaArchivniKomponenty = (WorkflowChangeKind)nastaveniPriznakuPlatnaArchivniKomponenty;

      // Code and CodeValue 364 with resource 10427. This is one of the few higher-range resource
      // entries that still assigns a ShortCode.
      ChangeCategoryDto oznaceniKomponentyPdfA = new ChangeCategoryDto();
      oznaceniKomponentyPdfA.ChangeCategoryCode = (GInt16)364;
      oznaceniKomponentyPdfA.zmena_ktg_txt = (GString)GResources.GetResourceText(10427);
      oznaceniKomponentyPdfA.CodeValue = (GInt16)364;
      oznaceniKomponentyPdfA.ShortCode = (GString)"TZM_ixp_opdfa";
      oznaceniKomponentyPdfA.ResourceId = (GInt32)10427;
      oznaceniKomponentyPdfA.k_xml = (GString)"OznaceniKomponentyPdfA";
      oznaceniKomponentyPdfA.priz_prn = (GInt16)1;
      oznaceniKomponentyPdfA.priz_xml = (GInt16)1;
      OznaceniKomponentyPdfA = (WorkflowChangeKind)oznaceniKomponentyPdfA;

      // Code and CodeValue 365 with resource 1248, ShortCode present, flags 1.
      ChangeCategoryDto systemovaZmenaNazvuKomponenty = new ChangeCategoryDto();
      systemovaZmenaNazvuKomponenty.ChangeCategoryCode = (GInt16)365;
      systemovaZmenaNazvuKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(1248);
      systemovaZmenaNazvuKomponenty.CodeValue = (GInt16)365;
      systemovaZmenaNazvuKomponenty.ShortCode = (GString)"TZM_sys_zm_name";
      systemovaZmenaNazvuKomponenty.ResourceId = (GInt32)1248;
      systemovaZmenaNazvuKomponenty.k_xml = (GString)"SystemovaZmenaNazvuKomponenty";
      systemovaZmenaNazvuKomponenty.priz_prn = (GInt16)1;
      systemovaZmenaNazvuKomponenty.priz_xml = (GInt16)1;
      SystemovaZmenaNazvuKomponenty = (WorkflowChangeKind)systemovaZmenaNazvuKomponenty;

      // Code and CodeValue 366 with resource 1249. Codes 368 and 374 reuse this ShortCode, and
      // code 368 also reuses the XML label.
      ChangeCategoryDto zmenaNazvuKomponenty = new ChangeCategoryDto();
      zmenaNazvuKomponenty.ChangeCategoryCode = (GInt16)366;
      zmenaNazvuKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(1249);
      zmenaNazvuKomponenty.CodeValue = (GInt16)366;
      zmenaNazvuKomponenty.ShortCode = (GString)"TZM_uzi_zm_name";
      zmenaNazvuKomponenty.ResourceId = (GInt32)1249;
      zmenaNazvuKomponenty.k_xml = (GString)"ZmenaNazvuKomponenty";
      zmenaNazvuKomponenty.priz_prn = (GInt16)1;
      zmenaNazvuKomponenty.priz_xml = (GInt16)1;
      ZmenaNazvuKomponenty = (WorkflowChangeKind)zmenaNazvuKomponenty;

      // Code and CodeValue 368 with resource 1250. ShortCode and XML label both equal those of
      // code 366, so only the code and resource id differ.
      ChangeCategoryDto changeComponentNameAlt = new ChangeCategoryDto();
      changeComponentNameAlt.ChangeCategoryCode = (GInt16)368;
      changeComponentNameAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(1250);
      changeComponentNameAlt.CodeValue = (GInt16)368;
      changeComponentNameAlt.ShortCode = (GString)"TZM_uzi_zm_name";
      changeComponentNameAlt.ResourceId = (GInt32)1250;
      changeComponentNameAlt.k_xml = (GString)"ZmenaNazvuKomponenty";
      changeComponentNameAlt.priz_prn = (GInt16)1;
      changeComponentNameAlt.priz_xml = (GInt16)1;
      ChangeComponentNameAlt = (WorkflowChangeKind)changeComponentNameAlt;

      // Code and CodeValue 374 with resource 1251. ShortCode is the same as codes 366 and 368, but
      // the XML label is its own.
      ChangeCategoryDto upravaMetadatPodani = new ChangeCategoryDto();
      upravaMetadatPodani.ChangeCategoryCode = (GInt16)374;
      upravaMetadatPodani.zmena_ktg_txt = (GString)GResources.GetResourceText(1251);
      upravaMetadatPodani.CodeValue = (GInt16)374;
      upravaMetadatPodani.ShortCode = (GString)"TZM_uzi_zm_name";
      upravaMetadatPodani.ResourceId = (GInt32)1251;
      upravaMetadatPodani.k_xml = (GString)"UpravaMetadatPodani";
      upravaMetadatPodani.priz_prn = (GInt16)1;
      upravaMetadatPodani.priz_xml = (GInt16)1;
      UpravaMetadatPodani = (WorkflowChangeKind)upravaMetadatPodani;

      // Code and CodeValue 380 with resource 10428; no ShortCode, flags 1.
      ChangeCategoryDto tiskHlavniKomponenty = new ChangeCategoryDto();
      tiskHlavniKomponenty.ChangeCategoryCode = (GInt16)380;
      tiskHlavniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10428);
      tiskHlavniKomponenty.CodeValue = (GInt16)380;
      tiskHlavniKomponenty.ResourceId = (GInt32)10428;
      tiskHlavniKomponenty.k_xml = (GString)"TiskHlavniKomponenty";
      tiskHlavniKomponenty.priz_prn = (GInt16)1;
      tiskHlavniKomponenty.priz_xml = (GInt16)1;
      TiskHlavniKomponenty = (WorkflowChangeKind)tiskHlavniKomponenty;

      // Code and CodeValue 381 with resource 10429; no ShortCode.
      ChangeCategoryDto tiskKomponenty = new ChangeCategoryDto();
      tiskKomponenty.ChangeCategoryCode = (GInt16)381;
      tiskKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10429);
      tiskKomponenty.CodeValue = (GInt16)381;
      tiskKomponenty.ResourceId = (GInt32)10429;
      tiskKomponenty.k_xml = (GString)"TiskKomponenty";
      tiskKomponenty.priz_prn = (GInt16)1;
      tiskKomponenty.priz_xml = (GInt16)1;
      TiskKomponenty = (WorkflowChangeKind)tiskKomponenty;

      // Code and CodeValue 390 with resource 10430; no ShortCode, flags 1.
      ChangeCategoryDto zadaniDuvoduZobrazeniHlavniKomponenty = new ChangeCategoryDto();
      zadaniDuvoduZobrazeniHlavniKomponenty.ChangeCategoryCode = (GInt16)390;
      zadaniDuvoduZobrazeniHlavniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10430);
      zadaniDuvoduZobrazeniHlavniKomponenty.CodeValue = (GInt16)390;
      zadaniDuvoduZobrazeniHlavniKomponenty.ResourceId = (GInt32)10430;
      zadaniDuvoduZobrazeniHlavniKomponenty.k_xml = (GString)"ZadaniDuvoduZobrazeniHlavniKomponenty";
      zadaniDuvoduZobrazeniHlavniKomponenty.priz_prn = (GInt16)1;
      zadaniDuvoduZobrazeniHlavniKomponenty.priz_xml = (GInt16)1;
      ZadaniDuvoduZobrazeniHlavniKomponenty = (WorkflowChangeKind)zadaniDuvoduZobrazeniHlavniKomponenty;

      // Code and CodeValue 392 with resource 10431; no ShortCode.
      ChangeCategoryDto zadaniDuvoduZobrazeniKomponenty = new ChangeCategoryDto();
      zadaniDuvoduZobrazeniKomponenty.ChangeCategoryCode = (GInt16)392;
      zadaniDuvoduZobrazeniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(10431);
      zadaniDuvoduZobrazeniKomponenty.CodeValue = (GInt16)392;
      zadaniDuvoduZobrazeniKomponenty.ResourceId = (GInt32)10431;
      zadaniDuvoduZobrazeniKomponenty.k_xml = (GString)"ZadaniDuvoduZobrazeniKomponenty";
      zadaniDuvoduZobrazeniKomponenty.priz_prn = (GInt16)1;
      zadaniDuvoduZobrazeniKomponenty.priz_xml = (GInt16)1;
      ZadaniDuvoduZobrazeniKomponenty = (WorkflowChangeKind)zadaniDuvoduZobrazeniKomponenty;

      // Code and CodeValue 397 with resource 10432; no ShortCode, flags 1.
      ChangeCategoryDto pripojeniPeceti = new ChangeCategoryDto();
      pripojeniPeceti.ChangeCategoryCode = (GInt16)397;
      pripojeniPeceti.zmena_ktg_txt = (GString)GResources.GetResourceText(10432);
      pripojeniPeceti.CodeValue = (GInt16)397;
      pripojeniPeceti.ResourceId = (GInt32)10432;
      pripojeniPeceti.k_xml = (GString)"PripojeniPeceti";
      pripojeniPeceti.priz_prn = (GInt16)1;
      pripojeniPeceti.priz_xml = (GInt16)1;
      PripojeniPeceti = (WorkflowChangeKind)pripojeniPeceti;

      // Code and CodeValue 400 with resource 1254, ShortCode present, flags 1.
      ChangeCategoryDto zobrazeniNeverejneho = new ChangeCategoryDto();
      zobrazeniNeverejneho.ChangeCategoryCode = (GInt16)400;
      zobrazeniNeverejneho.zmena_ktg_txt = (GString)GResources.GetResourceText(1254);
      zobrazeniNeverejneho.CodeValue = (GInt16)400;
      zobrazeniNeverejneho.ShortCode = (GString)"TZM_zobnev_nev";
      zobrazeniNeverejneho.ResourceId = (GInt32)1254;
      zobrazeniNeverejneho.k_xml = (GString)"ZobrazeniNeverejneho";
      zobrazeniNeverejneho.priz_prn = (GInt16)1;
      zobrazeniNeverejneho.priz_xml = (GInt16)1;
      ZobrazeniNeverejneho = (WorkflowChangeKind)zobrazeniNeverejneho;

      // Code and CodeValue 410 with resource 1255, reusing both ShortCode and XML label of code
      // 318. Its separate resource id gives it its own text.
      ChangeCategoryDto viewAlt = new ChangeCategoryDto();
      viewAlt.ChangeCategoryCode = (GInt16)410;
      viewAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(1255);
      viewAlt.CodeValue = (GInt16)410;
      viewAlt.ShortCode = (GString)"TZM_ixp_zobr";
      viewAlt.ResourceId = (GInt32)1255;
      viewAlt.k_xml = (GString)"Zobrazeni";
      viewAlt.priz_prn = (GInt16)1;
      viewAlt.priz_xml = (GInt16)1;
      ViewAlt = (WorkflowChangeKind)viewAlt;

      // Code and CodeValue 420 with resource 1256, ShortCode present, flags 1.
      ChangeCategoryDto exportKomponent = new ChangeCategoryDto();
      exportKomponent.ChangeCategoryCode = (GInt16)420;
      exportKomponent.zmena_ktg_txt = (GString)GResources.GetResourceText(1256);
      exportKomponent.CodeValue = (GInt16)420;
      exportKomponent.ShortCode = (GString)"TZM_ixp_eele";
      exportKomponent.ResourceId = (GInt32)1256;
      exportKomponent.k_xml = (GString)"ExportKomponent";
      exportKomponent.priz_prn = (GInt16)1;
      exportKomponent.priz_xml = (GInt16)1;
      ExportKomponent = (WorkflowChangeKind)exportKomponent;

      // Code and CodeValue 430 with resource 1257, ShortCode present.
      ChangeCategoryDto exportDleNs = new ChangeCategoryDto();
      exportDleNs.ChangeCategoryCode = (GInt16)430;
      exportDleNs.zmena_ktg_txt = (GString)GResources.GetResourceText(1257);
      exportDleNs.CodeValue = (GInt16)430;
      exportDleNs.ShortCode = (GString)"TZM_ixp_nsexp";
      exportDleNs.ResourceId = (GInt32)1257;
      exportDleNs.k_xml = (GString)"ExportDleNs";
      exportDleNs.priz_prn = (GInt16)1;
      exportDleNs.priz_xml = (GInt16)1;
      ExportDleNs = (WorkflowChangeKind)exportDleNs;

      // Code and CodeValue 432 with resource 1258. Unlike its lower-range neighbours it assigns no
      // ShortCode.
      ChangeCategoryDto export = new ChangeCategoryDto();
      export.ChangeCategoryCode = (GInt16)432;
      export.zmena_ktg_txt = (GString)GResources.GetResourceText(1258);
      export.CodeValue = (GInt16)432;
      export.ResourceId = (GInt32)1258;
      export.k_xml = (GString)"Export";
      export.priz_prn = (GInt16)1;
      export.priz_xml = (GInt16)1;
      Export = (WorkflowChangeKind)export;

      // Code and CodeValue 440 with resource 1259, ShortCode present, flags 1.
      ChangeCategoryDto importDleNs = new ChangeCategoryDto();
      importDleNs.ChangeCategoryCode = (GInt16)440;
      importDleNs.zmena_ktg_txt = (GString)GResources.GetResourceText(1259);
      importDleNs.CodeValue = (GInt16)440;
      importDleNs.ShortCode = (GString)"TZM_ixp_nsimp";
      importDleNs.ResourceId = (GInt32)1259;
      importDleNs.k_xml = (GString)"ImportDleNs";
      importDleNs.priz_prn = (GInt16)1;
      importDleNs.priz_xml = (GInt16)1;
      ImportDleNs = (WorkflowChangeKind)importDleNs;

      // Code and CodeValue 442 with resource 10433; no ShortCode.
      ChangeCategoryDto prenos = new ChangeCategoryDto();
      prenos.ChangeCategoryCode = (GInt16)442;
      prenos.zmena_ktg_txt = (GString)GResources.GetResourceText(10433);
      prenos.CodeValue = (GInt16)442;
      prenos.ResourceId = (GInt32)10433;
      prenos.k_xml = (GString)"Prenos";
      prenos.priz_prn = (GInt16)1;
      prenos.priz_xml = (GInt16)1;
      Prenos = (WorkflowChangeKind)prenos;

      // Code and CodeValue 444 with resource 10434; no ShortCode, flags 1.
      ChangeCategoryDto prenosPotvrzeni = new ChangeCategoryDto();
      prenosPotvrzeni.ChangeCategoryCode = (GInt16)444;
      prenosPotvrzeni.zmena_ktg_txt = (GString)GResources.GetResourceText(10434);
      prenosPotvrzeni.CodeValue = (GInt16)444;
      prenosPotvrzeni.ResourceId = (GInt32)10434;
      prenosPotvrzeni.k_xml = (GString)"PrenosPotvrzeni";
      prenosPotvrzeni.priz_prn = (GInt16)1;
      prenosPotvrzeni.priz_xml = (GInt16)1;
      PrenosPotvrzeni = (WorkflowChangeKind)prenosPotvrzeni;

      // Code and CodeValue 446 with resource 10435; no ShortCode.
      ChangeCategoryDto ztvarneni = new ChangeCategoryDto();
      ztvarneni.ChangeCategoryCode = (GInt16)446;
      ztvarneni.zmena_ktg_txt = (GString)GResources.GetResourceText(10435);
      ztvarneni.CodeValue = (GInt16)446;
      ztvarneni.ResourceId = (GInt32)10435;
      ztvarneni.k_xml = (GString)"Ztvarneni";
      ztvarneni.priz_prn = (GInt16)1;
      ztvarneni.priz_xml = (GInt16)1;
      Ztvarneni = (WorkflowChangeKind)ztvarneni;

      // Code and CodeValue 448 with resource 10436; no ShortCode, flags 1.
      ChangeCategoryDto navrhZverejneniNaUredniDesku = new ChangeCategoryDto();
      navrhZverejneniNaUredniDesku.ChangeCategoryCode = (GInt16)448;
      navrhZverejneniNaUredniDesku.zmena_ktg_txt = (GString)GResources.GetResourceText(10436);
      navrhZverejneniNaUredniDesku.CodeValue = (GInt16)448;
      navrhZverejneniNaUredniDesku.ResourceId = (GInt32)10436;
      navrhZverejneniNaUredniDesku.k_xml = (GString)"NavrhZverejneniNaUredniDesku";
      navrhZverejneniNaUredniDesku.priz_prn = (GInt16)1;
      navrhZverejneniNaUredniDesku.priz_xml = (GInt16)1;
      NavrhZverejneniNaUredniDesku = (WorkflowChangeKind)navrhZverejneniNaUredniDesku;

      // Code and CodeValue 449 with resource 10437; no ShortCode.
      ChangeCategoryDto zmenaNavrhuZverejneniNaUredniDesku = new ChangeCategoryDto();
      zmenaNavrhuZverejneniNaUredniDesku.ChangeCategoryCode = (GInt16)449;
      zmenaNavrhuZverejneniNaUredniDesku.zmena_ktg_txt = (GString)GResources.GetResourceText(10437);
      zmenaNavrhuZverejneniNaUredniDesku.CodeValue = (GInt16)449;
      zmenaNavrhuZverejneniNaUredniDesku.ResourceId = (GInt32)10437;
      zmenaNavrhuZverejneniNaUredniDesku.k_xml = (GString)"ZmenaNavrhuZverejneniNaUredniDesku";
      zmenaNavrhuZverejneniNaUredniDesku.priz_prn = (GInt16)1;
      zmenaNavrhuZverejneniNaUredniDesku.priz_xml = (GInt16)1;
      ZmenaNavrhuZverejneniNaUredniDesku = (WorkflowChangeKind)zmenaNavrhuZverejneniNaUredniDesku;

      // Code and CodeValue 450 with resource 10438; no ShortCode, flags 1.
      ChangeCategoryDto zverejneniNaUredniDesku = new ChangeCategoryDto();
      zverejneniNaUredniDesku.ChangeCategoryCode = (GInt16)450;
      zverejneniNaUredniDesku.zmena_ktg_txt = (GString)GResources.GetResourceText(10438);
      zverejneniNaUredniDesku.CodeValue = (GInt16)450;
      zverejneniNaUredniDesku.ResourceId = (GInt32)10438;
      zverejneniNaUredniDesku.k_xml = (GString)"ZverejneniNaUredniDesku";
      zverejneniNaUredniDesku.priz_prn = (GInt16)1;
      zverejneniNaUredniDesku.priz_xml = (GInt16)1;
      ZverejneniNaUredniDesku = (WorkflowChangeKind)zverejneniNaUredniDesku;

      // Code and CodeValue 452 with resource 10439; no ShortCode.
      ChangeCategoryDto zmenaZverejneniNaUredniDesku = new ChangeCategoryDto();
      zmenaZverejneniNaUredniDesku.ChangeCategoryCode = (GInt16)452;
      zmenaZverejneniNaUredniDesku.zmena_ktg_txt = (GString)GResources.GetResourceText(10439);
      zmenaZverejneniNaUredniDesku.CodeValue = (GInt16)452;
      zmenaZverejneniNaUredniDesku.ResourceId = (GInt32)10439;
      zmenaZverejneniNaUredniDesku.k_xml = (GString)"ZmenaZverejneniNaUredniDesku";
      zmenaZverejneniNaUredniDesku.priz_prn = (GInt16)1;
      zmenaZverejneniNaUredniDesku.priz_xml = (GInt16)1;
      ZmenaZverejneniNaUredniDesku = (WorkflowChangeKind)zmenaZverejneniNaUredniDesku;

      // Code and CodeValue 455 with resource 1260, ShortCode present. The XML label is copied from
      // the field name exactly as spelled.
      ChangeCategoryDto sejmjutiZUredniDesky = new ChangeCategoryDto();
      sejmjutiZUredniDesky.ChangeCategoryCode = (GInt16)455;
      sejmjutiZUredniDesky.zmena_ktg_txt = (GString)GResources.GetResourceText(1260);
      sejmjutiZUredniDesky.CodeValue = (GInt16)455;
      sejmjutiZUredniDesky.ShortCode = (GString)"TZM_ixp_sude";
      sejmjutiZUredniDesky.ResourceId = (GInt32)1260;
      sejmjutiZUredniDesky.k_xml = (GString)"SejmjutiZUredniDesky";
      sejmjutiZUredniDesky.priz_prn = (GInt16)1;
      sejmjutiZUredniDesky.priz_xml = (GInt16)1;
      SejmjutiZUredniDesky = (WorkflowChangeKind)sejmjutiZUredniDesky;

      // Code and CodeValue 458 with resource 10440; no ShortCode, flags 1.
      ChangeCategoryDto stornoZverejneniNaUredniDesku = new ChangeCategoryDto();
      stornoZverejneniNaUredniDesku.ChangeCategoryCode = (GInt16)458;
      stornoZverejneniNaUredniDesku.zmena_ktg_txt = (GString)GResources.GetResourceText(10440);
      stornoZverejneniNaUredniDesku.CodeValue = (GInt16)458;
      stornoZverejneniNaUredniDesku.ResourceId = (GInt32)10440;
      stornoZverejneniNaUredniDesku.k_xml = (GString)"StornoZverejneniNaUredniDesku";
      stornoZverejneniNaUredniDesku.priz_prn = (GInt16)1;
      stornoZverejneniNaUredniDesku.priz_xml = (GInt16)1;
      StornoZverejneniNaUredniDesku = (WorkflowChangeKind)stornoZverejneniNaUredniDesku;

      // Code and CodeValue 460 with resource 1261, ShortCode present, flags 1.
      ChangeCategoryDto zverejneniKomponenty = new ChangeCategoryDto();
      zverejneniKomponenty.ChangeCategoryCode = (GInt16)460;
      zverejneniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(1261);
      zverejneniKomponenty.CodeValue = (GInt16)460;
      zverejneniKomponenty.ShortCode = (GString)"TZM_ixp_zve";
      zverejneniKomponenty.ResourceId = (GInt32)1261;
      zverejneniKomponenty.k_xml = (GString)"ZverejneniKomponenty";
      zverejneniKomponenty.priz_prn = (GInt16)1;
      zverejneniKomponenty.priz_xml = (GInt16)1;
      ZverejneniKomponenty = (WorkflowChangeKind)zverejneniKomponenty;

      // Code and CodeValue 462 with resource 1262, ShortCode present.
      ChangeCategoryDto oznaceniKomponentyKeZverejneni = new ChangeCategoryDto();
      oznaceniKomponentyKeZverejneni.ChangeCategoryCode = (GInt16)462;
      oznaceniKomponentyKeZverejneni.zmena_ktg_txt = (GString)GResources.GetResourceText(1262);
      oznaceniKomponentyKeZverejneni.CodeValue = (GInt16)462;
      oznaceniKomponentyKeZverejneni.ShortCode = (GString)"TZM_ixp_ozzve";
      oznaceniKomponentyKeZverejneni.ResourceId = (GInt32)1262;
      oznaceniKomponentyKeZverejneni.k_xml = (GString)"OznaceniKomponentyKeZverejneni";
      oznaceniKomponentyKeZverejneni.priz_prn = (GInt16)1;
      oznaceniKomponentyKeZverejneni.priz_xml = (GInt16)1;
      OznaceniKomponentyKeZverejneni = (WorkflowChangeKind)oznaceniKomponentyKeZverejneni;

      // Code and CodeValue 464 with resource 1263, ShortCode present, flags 1.
      ChangeCategoryDto zruseniOznaceniKomponentyKeZverejneni = new ChangeCategoryDto();
      zruseniOznaceniKomponentyKeZverejneni.ChangeCategoryCode = (GInt16)464;
      zruseniOznaceniKomponentyKeZverejneni.zmena_ktg_txt = (GString)GResources.GetResourceText(1263);
      zruseniOznaceniKomponentyKeZverejneni.CodeValue = (GInt16)464;
      zruseniOznaceniKomponentyKeZverejneni.ShortCode = (GString)"TZM_ixp_odzve";
      zruseniOznaceniKomponentyKeZverejneni.ResourceId = (GInt32)1263;
      zruseniOznaceniKomponentyKeZverejneni.k_xml = (GString)"ZruseniOznaceniKomponentyKeZverejneni";
      zruseniOznaceniKomponentyKeZverejneni.priz_prn = (GInt16)1;
      zruseniOznaceniKomponentyKeZverejneni.priz_xml = (GInt16)1;
      ZruseniOznaceniKomponentyKeZverejneni = (WorkflowChangeKind)zruseniOznaceniKomponentyKeZverejneni;

      // Code 465 with a ShortCode and resource 1264, but a blank XML label and priz_prn and
      // priz_xml of 0. It is the only entry in the 460s with that shape.
      ChangeCategoryDto markNotForPublication = new ChangeCategoryDto();
      markNotForPublication.ChangeCategoryCode = (GInt16)465;
      markNotForPublication.zmena_ktg_txt = (GString)GResources.GetResourceText(1264);
      markNotForPublication.CodeValue = (GInt16)465;
      markNotForPublication.ShortCode = (GString)"TZM_ixp_ozzvn";
      markNotForPublication.ResourceId = (GInt32)1264;
      markNotForPublication.k_xml = (GString)" ";
      markNotForPublication.priz_prn = (GInt16)0;
      markNotForPublication.priz_xml = (GInt16)0;
      MarkNotForPublication = (WorkflowChangeKind)markNotForPublication;

      // Code and CodeValue 466 with resource 1265. Code 469 later reuses this ShortCode.
      ChangeCategoryDto anonymizaceHlavniKomponenty = new ChangeCategoryDto();
      anonymizaceHlavniKomponenty.ChangeCategoryCode = (GInt16)466;
      anonymizaceHlavniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(1265);
      anonymizaceHlavniKomponenty.CodeValue = (GInt16)466;
      anonymizaceHlavniKomponenty.ShortCode = (GString)"TZM_ixp_anoe";
      anonymizaceHlavniKomponenty.ResourceId = (GInt32)1265;
      anonymizaceHlavniKomponenty.k_xml = (GString)"AnonymizaceHlavniKomponenty";
      anonymizaceHlavniKomponenty.priz_prn = (GInt16)1;
      anonymizaceHlavniKomponenty.priz_xml = (GInt16)1;
      AnonymizaceHlavniKomponenty = (WorkflowChangeKind)anonymizaceHlavniKomponenty;

      // Code and CodeValue 468 with resource 1266, its own ShortCode, flags 1.
      ChangeCategoryDto anonymizaceKomponenty = new ChangeCategoryDto();
      anonymizaceKomponenty.ChangeCategoryCode = (GInt16)468;
      anonymizaceKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(1266);
      anonymizaceKomponenty.CodeValue = (GInt16)468;
      anonymizaceKomponenty.ShortCode = (GString)"TZM_ixp_anop";
      anonymizaceKomponenty.ResourceId = (GInt32)1266;
      anonymizaceKomponenty.k_xml = (GString)"AnonymizaceKomponenty";
      anonymizaceKomponenty.priz_prn = (GInt16)1;
      anonymizaceKomponenty.priz_xml = (GInt16)1;
      AnonymizaceKomponenty = (WorkflowChangeKind)anonymizaceKomponenty;

      // Code and CodeValue 469 with resource 1267. The ShortCode equals that of code 466, while
      // the XML label is its own.
      ChangeCategoryDto oznaceniKomponentyNezverejnovat = new ChangeCategoryDto();
      oznaceniKomponentyNezverejnovat.ChangeCategoryCode = (GInt16)469;
      oznaceniKomponentyNezverejnovat.zmena_ktg_txt = (GString)GResources.GetResourceText(1267);
      oznaceniKomponentyNezverejnovat.CodeValue = (GInt16)469;
      oznaceniKomponentyNezverejnovat.ShortCode = (GString)"TZM_ixp_anoe";
      oznaceniKomponentyNezverejnovat.ResourceId = (GInt32)1267;
      oznaceniKomponentyNezverejnovat.k_xml = (GString)"OznaceniKomponentyNezverejnovat";
      oznaceniKomponentyNezverejnovat.priz_prn = (GInt16)1;
      oznaceniKomponentyNezverejnovat.priz_xml = (GInt16)1;
      OznaceniKomponentyNezverejnovat = (WorkflowChangeKind)oznaceniKomponentyNezverejnovat;

      // Code and CodeValue 470 with resource 1268, ShortCode present, flags 1.
      ChangeCategoryDto pridaniOpravneniIRP = new ChangeCategoryDto();
      pridaniOpravneniIRP.ChangeCategoryCode = (GInt16)470;
      pridaniOpravneniIRP.zmena_ktg_txt = (GString)GResources.GetResourceText(1268);
      pridaniOpravneniIRP.CodeValue = (GInt16)470;
      pridaniOpravneniIRP.ShortCode = (GString)"TZM_ixp_irpp";
      pridaniOpravneniIRP.ResourceId = (GInt32)1268;
      pridaniOpravneniIRP.k_xml = (GString)"PridaniOpravneniIRP";
      pridaniOpravneniIRP.priz_prn = (GInt16)1;
      pridaniOpravneniIRP.priz_xml = (GInt16)1;
      PridaniOpravneniIRP = (WorkflowChangeKind)pridaniOpravneniIRP;

      // Code and CodeValue 472 with resource 1269, ShortCode present.
      ChangeCategoryDto zmenaOpravneniIRP = new ChangeCategoryDto();
      zmenaOpravneniIRP.ChangeCategoryCode = (GInt16)472;
      zmenaOpravneniIRP.zmena_ktg_txt = (GString)GResources.GetResourceText(1269);
      zmenaOpravneniIRP.CodeValue = (GInt16)472;
      zmenaOpravneniIRP.ShortCode = (GString)"TZM_ixp_irpz";
      zmenaOpravneniIRP.ResourceId = (GInt32)1269;
      zmenaOpravneniIRP.k_xml = (GString)"ZmenaOpravneniIRP";
      zmenaOpravneniIRP.priz_prn = (GInt16)1;
      zmenaOpravneniIRP.priz_xml = (GInt16)1;
      ZmenaOpravneniIRP = (WorkflowChangeKind)zmenaOpravneniIRP;

      // Code and CodeValue 474 with resource 1270, ShortCode present, flags 1.
      ChangeCategoryDto odstraneniOpravneniIRP = new ChangeCategoryDto();
      odstraneniOpravneniIRP.ChangeCategoryCode = (GInt16)474;
      odstraneniOpravneniIRP.zmena_ktg_txt = (GString)GResources.GetResourceText(1270);
      odstraneniOpravneniIRP.CodeValue = (GInt16)474;
      odstraneniOpravneniIRP.ShortCode = (GString)"TZM_ixp_irpd";
      odstraneniOpravneniIRP.ResourceId = (GInt32)1270;
      odstraneniOpravneniIRP.k_xml = (GString)"OdstraneniOpravneniIRP";
      odstraneniOpravneniIRP.priz_prn = (GInt16)1;
      odstraneniOpravneniIRP.priz_xml = (GInt16)1;
      OdstraneniOpravneniIRP = (WorkflowChangeKind)odstraneniOpravneniIRP;

      // Code and CodeValue 500 with resource 1271. UzivatelskyZaznamHistorie at code 5000 is a
      // separate kind with its own resource.
      ChangeCategoryDto uzivatelskyZaznam = new ChangeCategoryDto();
      uzivatelskyZaznam.ChangeCategoryCode = (GInt16)500;
      uzivatelskyZaznam.zmena_ktg_txt = (GString)GResources.GetResourceText(1271);
      uzivatelskyZaznam.CodeValue = (GInt16)500;
      uzivatelskyZaznam.ShortCode = (GString)"TZM_ixp_balik";
      uzivatelskyZaznam.ResourceId = (GInt32)1271;
      uzivatelskyZaznam.k_xml = (GString)"UzivatelskyZaznam";
      uzivatelskyZaznam.priz_prn = (GInt16)1;
      uzivatelskyZaznam.priz_xml = (GInt16)1;
      UzivatelskyZaznam = (WorkflowChangeKind)uzivatelskyZaznam;

      // Code and CodeValue 510 with resource 1272. Code 520 reuses this ShortCode.
      ChangeCategoryDto skartace = new ChangeCategoryDto();
      skartace.ChangeCategoryCode = (GInt16)510;
      skartace.zmena_ktg_txt = (GString)GResources.GetResourceText(1272);
      skartace.CodeValue = (GInt16)510;
      skartace.ShortCode = (GString)"TZM_ixp_skart";
      skartace.ResourceId = (GInt32)1272;
      skartace.k_xml = (GString)"Skartace";
      skartace.priz_prn = (GInt16)1;
      skartace.priz_xml = (GInt16)1;
      Skartace = (WorkflowChangeKind)skartace;

      // Code and CodeValue 512 with resource 10441; no ShortCode, flags 1.
      ChangeCategoryDto pozastaveniSkartacniOperace = new ChangeCategoryDto();
      pozastaveniSkartacniOperace.ChangeCategoryCode = (GInt16)512;
      pozastaveniSkartacniOperace.zmena_ktg_txt = (GString)GResources.GetResourceText(10441);
      pozastaveniSkartacniOperace.CodeValue = (GInt16)512;
      pozastaveniSkartacniOperace.ResourceId = (GInt32)10441;
      pozastaveniSkartacniOperace.k_xml = (GString)"PozastaveniSkartacniOperace";
      pozastaveniSkartacniOperace.priz_prn = (GInt16)1;
      pozastaveniSkartacniOperace.priz_xml = (GInt16)1;
      PozastaveniSkartacniOperace = (WorkflowChangeKind)pozastaveniSkartacniOperace;

      // Code and CodeValue 514 with resource 10442; no ShortCode.
      ChangeCategoryDto obnoveniSkartacniOperace = new ChangeCategoryDto();
      obnoveniSkartacniOperace.ChangeCategoryCode = (GInt16)514;
      obnoveniSkartacniOperace.zmena_ktg_txt = (GString)GResources.GetResourceText(10442);
      obnoveniSkartacniOperace.CodeValue = (GInt16)514;
      obnoveniSkartacniOperace.ResourceId = (GInt32)10442;
      obnoveniSkartacniOperace.k_xml = (GString)"ObnoveniSkartacniOperace";
      obnoveniSkartacniOperace.priz_prn = (GInt16)1;
      obnoveniSkartacniOperace.priz_xml = (GInt16)1;
      ObnoveniSkartacniOperace = (WorkflowChangeKind)obnoveniSkartacniOperace;

      // Code and CodeValue 516 with resource 10443; no ShortCode, flags 1.
      ChangeCategoryDto zmenaSpousteciUdalosti = new ChangeCategoryDto();
      zmenaSpousteciUdalosti.ChangeCategoryCode = (GInt16)516;
      zmenaSpousteciUdalosti.zmena_ktg_txt = (GString)GResources.GetResourceText(10443);
      zmenaSpousteciUdalosti.CodeValue = (GInt16)516;
      zmenaSpousteciUdalosti.ResourceId = (GInt32)10443;
      zmenaSpousteciUdalosti.k_xml = (GString)"ZmenaSpousteciUdalosti";
      zmenaSpousteciUdalosti.priz_prn = (GInt16)1;
      zmenaSpousteciUdalosti.priz_xml = (GInt16)1;
      ZmenaSpousteciUdalosti = (WorkflowChangeKind)zmenaSpousteciUdalosti;

      // Code and CodeValue 520 with resource 1273 and the ShortCode of code 510.
      ChangeCategoryDto predanoArchivuKUlozeni = new ChangeCategoryDto();
      predanoArchivuKUlozeni.ChangeCategoryCode = (GInt16)520;
      predanoArchivuKUlozeni.zmena_ktg_txt = (GString)GResources.GetResourceText(1273);
      predanoArchivuKUlozeni.CodeValue = (GInt16)520;
      predanoArchivuKUlozeni.ShortCode = (GString)"TZM_ixp_skart";
      predanoArchivuKUlozeni.ResourceId = (GInt32)1273;
      predanoArchivuKUlozeni.k_xml = (GString)"PredanoArchivuKUlozeni";
      predanoArchivuKUlozeni.priz_prn = (GInt16)1;
      predanoArchivuKUlozeni.priz_xml = (GInt16)1;
      PredanoArchivuKUlozeni = (WorkflowChangeKind)predanoArchivuKUlozeni;

      // Code and CodeValue 523 with resource 1274. The XML label is named, but priz_prn and
      // priz_xml are 0, a combination that differs from most named entries.
      ChangeCategoryDto zarazeniDoSkartacnihoNavrhu = new ChangeCategoryDto();
      zarazeniDoSkartacnihoNavrhu.ChangeCategoryCode = (GInt16)523;
      zarazeniDoSkartacnihoNavrhu.zmena_ktg_txt = (GString)GResources.GetResourceText(1274);
      zarazeniDoSkartacnihoNavrhu.CodeValue = (GInt16)523;
      zarazeniDoSkartacnihoNavrhu.ShortCode = (GString)"";
      zarazeniDoSkartacnihoNavrhu.ResourceId = (GInt32)1274;
      zarazeniDoSkartacnihoNavrhu.k_xml = (GString)"ZarazeniDoSkartacnihoNavrhu";
      zarazeniDoSkartacnihoNavrhu.priz_prn = (GInt16)0;
      zarazeniDoSkartacnihoNavrhu.priz_xml = (GInt16)0;
      ZarazeniDoSkartacnihoNavrhu = (WorkflowChangeKind)zarazeniDoSkartacnihoNavrhu;

      // Code and CodeValue 525 with resource 1275, the same shape as code 523: named XML label and
      // both flags 0.
      ChangeCategoryDto vyrazeniZeSkartacnihoNavrhu = new ChangeCategoryDto();
      vyrazeniZeSkartacnihoNavrhu.ChangeCategoryCode = (GInt16)525;
      vyrazeniZeSkartacnihoNavrhu.zmena_ktg_txt = (GString)GResources.GetResourceText(1275);
      vyrazeniZeSkartacnihoNavrhu.CodeValue = (GInt16)525;
      vyrazeniZeSkartacnihoNavrhu.ShortCode = (GString)"";
      vyrazeniZeSkartacnihoNavrhu.ResourceId = (GInt32)1275;
      vyrazeniZeSkartacnihoNavrhu.k_xml = (GString)"VyrazeniZeSkartacnihoNavrhu";
      vyrazeniZeSkartacnihoNavrhu.priz_prn = (GInt16)0;
      vyrazeniZeSkartacnihoNavrhu.priz_xml = (GInt16)0;
      VyrazeniZeSkartacnihoNavrhu = (WorkflowChangeKind)vyrazeniZeSkartacnihoNavrhu;

      // Code and CodeValue 530 with resource 1276, ShortCode present, flags 1.
      ChangeCategoryDto delimitace = new ChangeCategoryDto();
      delimitace.ChangeCategoryCode = (GInt16)530;
      delimitace.zmena_ktg_txt = (GString)GResources.GetResourceText(1276);
      delimitace.CodeValue = (GInt16)530;
      delimitace.ShortCode = (GString)"TZM_ixp_delim";
      delimitace.ResourceId = (GInt32)1276;
      delimitace.k_xml = (GString)"Delimitace";
      delimitace.priz_prn = (GInt16)1;
      delimitace.priz_xml = (GInt16)1;
      Delimitace = (WorkflowChangeKind)delimitace;

      // Code and CodeValue 532 with resource 10444; no ShortCode.
      ChangeCategoryDto uspesneUlozenoVDa = new ChangeCategoryDto();
      uspesneUlozenoVDa.ChangeCategoryCode = (GInt16)532;
      uspesneUlozenoVDa.zmena_ktg_txt = (GString)GResources.GetResourceText(10444);
      uspesneUlozenoVDa.CodeValue = (GInt16)532;
      uspesneUlozenoVDa.ResourceId = (GInt32)10444;
      uspesneUlozenoVDa.k_xml = (GString)"UspesneUlozenoVDa";
      uspesneUlozenoVDa.priz_prn = (GInt16)1;
      uspesneUlozenoVDa.priz_xml = (GInt16)1;
      UspesneUlozenoVDa = (WorkflowChangeKind)uspesneUlozenoVDa;

      // Code and CodeValue 534 with resource 10445; no ShortCode, flags 1.
      ChangeCategoryDto odmitnutoDa = new ChangeCategoryDto();
      odmitnutoDa.ChangeCategoryCode = (GInt16)534;
      odmitnutoDa.zmena_ktg_txt = (GString)GResources.GetResourceText(10445);
      odmitnutoDa.CodeValue = (GInt16)534;
      odmitnutoDa.ResourceId = (GInt32)10445;
      odmitnutoDa.k_xml = (GString)"OdmitnutoDa";
      odmitnutoDa.priz_prn = (GInt16)1;
      odmitnutoDa.priz_xml = (GInt16)1;
      OdmitnutoDa = (WorkflowChangeKind)odmitnutoDa;

      // Code and CodeValue 540 with resource 1277, ShortCode present.
      ChangeCategoryDto vypujceniZeSpisovny = new ChangeCategoryDto();
      vypujceniZeSpisovny.ChangeCategoryCode = (GInt16)540;
      vypujceniZeSpisovny.zmena_ktg_txt = (GString)GResources.GetResourceText(1277);
      vypujceniZeSpisovny.CodeValue = (GInt16)540;
      vypujceniZeSpisovny.ShortCode = (GString)"TZM_ixp_spivyp";
      vypujceniZeSpisovny.ResourceId = (GInt32)1277;
      vypujceniZeSpisovny.k_xml = (GString)"VypujceniZeSpisovny";
      vypujceniZeSpisovny.priz_prn = (GInt16)1;
      vypujceniZeSpisovny.priz_xml = (GInt16)1;
      VypujceniZeSpisovny = (WorkflowChangeKind)vypujceniZeSpisovny;

      // Code and CodeValue 550 with resource 1278, ShortCode present, flags 1.
      ChangeCategoryDto vraceniDoSpisovny = new ChangeCategoryDto();
      vraceniDoSpisovny.ChangeCategoryCode = (GInt16)550;
      vraceniDoSpisovny.zmena_ktg_txt = (GString)GResources.GetResourceText(1278);
      vraceniDoSpisovny.CodeValue = (GInt16)550;
      vraceniDoSpisovny.ShortCode = (GString)"TZM_ixp_spinav";
      vraceniDoSpisovny.ResourceId = (GInt32)1278;
      vraceniDoSpisovny.k_xml = (GString)"VraceniDoSpisovny";
      vraceniDoSpisovny.priz_prn = (GInt16)1;
      vraceniDoSpisovny.priz_xml = (GInt16)1;
      VraceniDoSpisovny = (WorkflowChangeKind)vraceniDoSpisovny;

      // Code and CodeValue 560 with resource 1279, named XML label, flags 0.
      ChangeCategoryDto kontrolaMetadat = new ChangeCategoryDto();
      kontrolaMetadat.ChangeCategoryCode = (GInt16)560;
      kontrolaMetadat.zmena_ktg_txt = (GString)GResources.GetResourceText(1279);
      kontrolaMetadat.CodeValue = (GInt16)560;
      kontrolaMetadat.ShortCode = (GString)"";
      kontrolaMetadat.ResourceId = (GInt32)1279;
      kontrolaMetadat.k_xml = (GString)"KontrolaMetadat";
      kontrolaMetadat.priz_prn = (GInt16)0;
      kontrolaMetadat.priz_xml = (GInt16)0;
      KontrolaMetadat = (WorkflowChangeKind)kontrolaMetadat;

      // Code and CodeValue 570 with resource 1280, named XML label, flags 0, the same shape as
      // code 560.
      ChangeCategoryDto kontrolaKomponent = new ChangeCategoryDto();
      kontrolaKomponent.ChangeCategoryCode = (GInt16)570;
      kontrolaKomponent.zmena_ktg_txt = (GString)GResources.GetResourceText(1280);
      kontrolaKomponent.CodeValue = (GInt16)570;
      kontrolaKomponent.ShortCode = (GString)"";
      kontrolaKomponent.ResourceId = (GInt32)1280;
      kontrolaKomponent.k_xml = (GString)"KontrolaKomponent";
      kontrolaKomponent.priz_prn = (GInt16)0;
      kontrolaKomponent.priz_xml = (GInt16)0;
      KontrolaKomponent = (WorkflowChangeKind)kontrolaKomponent;

      // Code and CodeValue 580 with resource 1281. ShortCode is assigned the same way as at codes
      // 560 and 570, but here both flags are 1.
      ChangeCategoryDto generovaniSIP = new ChangeCategoryDto();
      generovaniSIP.ChangeCategoryCode = (GInt16)580;
      generovaniSIP.zmena_ktg_txt = (GString)GResources.GetResourceText(1281);
      generovaniSIP.CodeValue = (GInt16)580;
      generovaniSIP.ShortCode = (GString)"";
      generovaniSIP.ResourceId = (GInt32)1281;
      generovaniSIP.k_xml = (GString)"GenerovaniSIP";
      generovaniSIP.priz_prn = (GInt16)1;
      generovaniSIP.priz_xml = (GInt16)1;
      GenerovaniSIP = (WorkflowChangeKind)generovaniSIP;

      // Code and CodeValue 600 with resource 1282, ShortCode present, flags 1.
      ChangeCategoryDto pripojeniKlicovehoSlova = new ChangeCategoryDto();
      pripojeniKlicovehoSlova.ChangeCategoryCode = (GInt16)600;
      pripojeniKlicovehoSlova.zmena_ktg_txt = (GString)GResources.GetResourceText(1282);
      pripojeniKlicovehoSlova.CodeValue = (GInt16)600;
      pripojeniKlicovehoSlova.ShortCode = (GString)"TZM_ixp_klslop";
      pripojeniKlicovehoSlova.ResourceId = (GInt32)1282;
      pripojeniKlicovehoSlova.k_xml = (GString)"PripojeniKlicovehoSlova";
      pripojeniKlicovehoSlova.priz_prn = (GInt16)1;
      pripojeniKlicovehoSlova.priz_xml = (GInt16)1;
      PripojeniKlicovehoSlova = (WorkflowChangeKind)pripojeniKlicovehoSlova;

      // Code and CodeValue 610 with resource 1283. This is the last code below 1000.
      ChangeCategoryDto odebraniKlicovehoSlova = new ChangeCategoryDto();
      odebraniKlicovehoSlova.ChangeCategoryCode = (GInt16)610;
      odebraniKlicovehoSlova.zmena_ktg_txt = (GString)GResources.GetResourceText(1283);
      odebraniKlicovehoSlova.CodeValue = (GInt16)610;
      odebraniKlicovehoSlova.ShortCode = (GString)"TZM_ixp_klsloo";
      odebraniKlicovehoSlova.ResourceId = (GInt32)1283;
      odebraniKlicovehoSlova.k_xml = (GString)"OdebraniKlicovehoSlova";
      odebraniKlicovehoSlova.priz_prn = (GInt16)1;
      odebraniKlicovehoSlova.priz_xml = (GInt16)1;
      OdebraniKlicovehoSlova = (WorkflowChangeKind)odebraniKlicovehoSlova;

      // Code and CodeValue both 1000 with resource 1284. The XML label is named, but both flags
      // are 0.
      ChangeCategoryDto odebraniVlastnictvi = new ChangeCategoryDto();
      odebraniVlastnictvi.ChangeCategoryCode = (GInt16)1000;
      odebraniVlastnictvi.zmena_ktg_txt = (GString)GResources.GetResourceText(1284);
      odebraniVlastnictvi.CodeValue = (GInt16)1000;
      odebraniVlastnictvi.ShortCode = (GString)"TZM_ixp_pre_nik";
      odebraniVlastnictvi.ResourceId = (GInt32)1284;
      odebraniVlastnictvi.k_xml = (GString)"OdebraniVlastnictvi";
      odebraniVlastnictvi.priz_prn = (GInt16)0;
      odebraniVlastnictvi.priz_xml = (GInt16)0;
      OdebraniVlastnictvi = (WorkflowChangeKind)odebraniVlastnictvi;

      // Code 1010 but CodeValue 10, resource 1285, ShortCode a single space. From here CodeValue
      // is often the code minus 1000, so 1010 gives 10. Lookups still use 1010, which is also the
      // matching Enum value.
      ChangeCategoryDto zalozeni = new ChangeCategoryDto();
      zalozeni.ChangeCategoryCode = (GInt16)1010;
      zalozeni.zmena_ktg_txt = (GString)GResources.GetResourceText(1285);
      zalozeni.CodeValue = (GInt16)10;
      zalozeni.ShortCode = (GString)" ";
      zalozeni.ResourceId = (GInt32)1285;
      zalozeni.k_xml = (GString)"Zalozeni";
      zalozeni.priz_prn = (GInt16)1;
      zalozeni.priz_xml = (GInt16)1;
      Zalozeni = (WorkflowChangeKind)zalozeni;

      // Code 1012 with CodeValue 12 (1012 minus 1000) and resource 1286. It shares the XML label
      // Zalozeni with code 1010.
      ChangeCategoryDto createAlt = new ChangeCategoryDto();
      createAlt.ChangeCategoryCode = (GInt16)1012;
      createAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(1286);
      createAlt.CodeValue = (GInt16)12;
      createAlt.ShortCode = (GString)" ";
      createAlt.ResourceId = (GInt32)1286;
      createAlt.k_xml = (GString)"Zalozeni";
      createAlt.priz_prn = (GInt16)1;
      createAlt.priz_xml = (GInt16)1;
      CreateAlt = (WorkflowChangeKind)createAlt;

      // Code 1020 with CodeValue 20 and resource 1287. Code 1130 later also carries CodeValue 20
      // and this XML label.
      ChangeCategoryDto uprava = new ChangeCategoryDto();
      uprava.ChangeCategoryCode = (GInt16)1020;
      uprava.zmena_ktg_txt = (GString)GResources.GetResourceText(1287);
      uprava.CodeValue = (GInt16)20;
      uprava.ShortCode = (GString)" ";
      uprava.ResourceId = (GInt32)1287;
      uprava.k_xml = (GString)"Uprava";
      uprava.priz_prn = (GInt16)1;
      uprava.priz_xml = (GInt16)1;
      Uprava = (WorkflowChangeKind)uprava;

      // Code 1021 with CodeValue 21 and resource 1288. The XML label is blank and both flags are
      // 0.
      ChangeCategoryDto editPartial = new ChangeCategoryDto();
      editPartial.ChangeCategoryCode = (GInt16)1021;
      editPartial.zmena_ktg_txt = (GString)GResources.GetResourceText(1288);
      editPartial.CodeValue = (GInt16)21;
      editPartial.ShortCode = (GString)" ";
      editPartial.ResourceId = (GInt32)1288;
      editPartial.k_xml = (GString)" ";
      editPartial.priz_prn = (GInt16)0;
      editPartial.priz_xml = (GInt16)0;
      EditPartial = (WorkflowChangeKind)editPartial;

      // Code 1022 with CodeValue 22 and resource 1289; same blank shape as code 1021.
      ChangeCategoryDto editPartialAlt = new ChangeCategoryDto();
      editPartialAlt.ChangeCategoryCode = (GInt16)1022;
      editPartialAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(1289);
      editPartialAlt.CodeValue = (GInt16)22;
      editPartialAlt.ShortCode = (GString)" ";
      editPartialAlt.ResourceId = (GInt32)1289;
      editPartialAlt.k_xml = (GString)" ";
      editPartialAlt.priz_prn = (GInt16)0;
      editPartialAlt.priz_xml = (GInt16)0;
      EditPartialAlt = (WorkflowChangeKind)editPartialAlt;

      // Code 1030 with CodeValue 30, the same CodeValue as Storno at code 30. Resource 1290 is
      // used, and both flags are 1.
      ChangeCategoryDto schvaleni = new ChangeCategoryDto();
      schvaleni.ChangeCategoryCode = (GInt16)1030;
      schvaleni.zmena_ktg_txt = (GString)GResources.GetResourceText(1290);
      schvaleni.CodeValue = (GInt16)30;
      schvaleni.ShortCode = (GString)" ";
      schvaleni.ResourceId = (GInt32)1290;
      schvaleni.k_xml = (GString)"Schvaleni";
      schvaleni.priz_prn = (GInt16)1;
      schvaleni.priz_xml = (GInt16)1;
      Schvaleni = (WorkflowChangeKind)schvaleni;

      // Code 1032 with CodeValue 32 and resource 1291, XML label matching the field name, flags 1.
      ChangeCategoryDto zruseniSchvaleni = new ChangeCategoryDto();
      zruseniSchvaleni.ChangeCategoryCode = (GInt16)1032;
      zruseniSchvaleni.zmena_ktg_txt = (GString)GResources.GetResourceText(1291);
      zruseniSchvaleni.CodeValue = (GInt16)32;
      zruseniSchvaleni.ShortCode = (GString)" ";
      zruseniSchvaleni.ResourceId = (GInt32)1291;
      zruseniSchvaleni.k_xml = (GString)"ZruseniSchvaleni";
      zruseniSchvaleni.priz_prn = (GInt16)1;
      zruseniSchvaleni.priz_xml = (GInt16)1;
      ZruseniSchvaleni = (WorkflowChangeKind)zruseniSchvaleni;

      // Code 1033 keeps CodeValue 1033 rather than following the minus-1000 pattern of its
      // neighbours; resource 1292, blank XML label, flags 0.
      ChangeCategoryDto approvalPending = new ChangeCategoryDto();
      approvalPending.ChangeCategoryCode = (GInt16)1033;
      approvalPending.zmena_ktg_txt = (GString)GResources.GetResourceText(1292);
      approvalPending.CodeValue = (GInt16)1033;
      approvalPending.ShortCode = (GString)"";
      approvalPending.ResourceId = (GInt32)1292;
      approvalPending.k_xml = (GString)" ";
      approvalPending.priz_prn = (GInt16)0;
      approvalPending.priz_xml = (GInt16)0;
      ApprovalPending = (WorkflowChangeKind)approvalPending;

      // Code 1034 with CodeValue 1034 and resource 1293, blank XML label, flags 0.
      ChangeCategoryDto approvalNoted = new ChangeCategoryDto();
      approvalNoted.ChangeCategoryCode = (GInt16)1034;
      approvalNoted.zmena_ktg_txt = (GString)GResources.GetResourceText(1293);
      approvalNoted.CodeValue = (GInt16)1034;
      approvalNoted.ShortCode = (GString)"";
      approvalNoted.ResourceId = (GInt32)1293;
      approvalNoted.k_xml = (GString)" ";
      approvalNoted.priz_prn = (GInt16)0;
      approvalNoted.priz_xml = (GInt16)0;
      ApprovalNoted = (WorkflowChangeKind)approvalNoted;

      // Code 1035 with CodeValue 0, the same CodeValue as Unspecified, resource 1294, blank XML
      // label, flags 0.
      ChangeCategoryDto approvalAltFlow = new ChangeCategoryDto();
      approvalAltFlow.ChangeCategoryCode = (GInt16)1035;
      approvalAltFlow.zmena_ktg_txt = (GString)GResources.GetResourceText(1294);
      approvalAltFlow.CodeValue = (GInt16)0;
      approvalAltFlow.ShortCode = (GString)" ";
      approvalAltFlow.ResourceId = (GInt32)1294;
      approvalAltFlow.k_xml = (GString)" ";
      approvalAltFlow.priz_prn = (GInt16)0;
      approvalAltFlow.priz_xml = (GInt16)0;
      ApprovalAltFlow = (WorkflowChangeKind)approvalAltFlow;

      // Code 1040 with CodeValue 40 and resource 1295, blank XML label, flags 0.
      ChangeCategoryDto approvalLocked = new ChangeCategoryDto();
      approvalLocked.ChangeCategoryCode = (GInt16)1040;
      approvalLocked.zmena_ktg_txt = (GString)GResources.GetResourceText(1295);
      approvalLocked.CodeValue = (GInt16)40;
      approvalLocked.ShortCode = (GString)" ";
      approvalLocked.ResourceId = (GInt32)1295;
      approvalLocked.k_xml = (GString)" ";
      approvalLocked.priz_prn = (GInt16)0;
      approvalLocked.priz_xml = (GInt16)0;
      ApprovalLocked = (WorkflowChangeKind)approvalLocked;

      // Code 1041 with CodeValue 1041 and resource 1296, blank XML label, flags 0.
      ChangeCategoryDto approvalRetracted = new ChangeCategoryDto();
      approvalRetracted.ChangeCategoryCode = (GInt16)1041;
      approvalRetracted.zmena_ktg_txt = (GString)GResources.GetResourceText(1296);
      approvalRetracted.CodeValue = (GInt16)1041;
      approvalRetracted.ShortCode = (GString)"";
      approvalRetracted.ResourceId = (GInt32)1296;
      approvalRetracted.k_xml = (GString)" ";
      approvalRetracted.priz_prn = (GInt16)0;
      approvalRetracted.priz_xml = (GInt16)0;
      ApprovalRetracted = (WorkflowChangeKind)approvalRetracted;

      // Code 1050 with CodeValue 50, equal to Vyrizeni's CodeValue; resource 1297, named XML
      // label, flags 1.
      ChangeCategoryDto uctovani = new ChangeCategoryDto();
      uctovani.ChangeCategoryCode = (GInt16)1050;
      uctovani.zmena_ktg_txt = (GString)GResources.GetResourceText(1297);
      uctovani.CodeValue = (GInt16)50;
      uctovani.ShortCode = (GString)" ";
      uctovani.ResourceId = (GInt32)1297;
      uctovani.k_xml = (GString)"Uctovani";
      uctovani.priz_prn = (GInt16)1;
      uctovani.priz_xml = (GInt16)1;
      Uctovani = (WorkflowChangeKind)uctovani;

      // Code 1051 with CodeValue 51 and resource 1298, blank XML label, flags 0.
      ChangeCategoryDto accountingAlt = new ChangeCategoryDto();
      accountingAlt.ChangeCategoryCode = (GInt16)1051;
      accountingAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(1298);
      accountingAlt.CodeValue = (GInt16)51;
      accountingAlt.ShortCode = (GString)"";
      accountingAlt.ResourceId = (GInt32)1298;
      accountingAlt.k_xml = (GString)" ";
      accountingAlt.priz_prn = (GInt16)0;
      accountingAlt.priz_xml = (GInt16)0;
      AccountingAlt = (WorkflowChangeKind)accountingAlt;

      // Code 1060 with CodeValue 60, equal to VytvoreniSpisu's CodeValue; resource 1299, flags 1.
      ChangeCategoryDto uzavreni = new ChangeCategoryDto();
      uzavreni.ChangeCategoryCode = (GInt16)1060;
      uzavreni.zmena_ktg_txt = (GString)GResources.GetResourceText(1299);
      uzavreni.CodeValue = (GInt16)60;
      uzavreni.ShortCode = (GString)" ";
      uzavreni.ResourceId = (GInt32)1299;
      uzavreni.k_xml = (GString)"Uzavreni";
      uzavreni.priz_prn = (GInt16)1;
      uzavreni.priz_xml = (GInt16)1;
      Uzavreni = (WorkflowChangeKind)uzavreni;

      // Code 1070 with CodeValue 70 and resource 1300. It uses the XML label Storno, the third
      // entry with that label after codes 30 and 35.
      ChangeCategoryDto stornoAccounting = new ChangeCategoryDto();
      stornoAccounting.ChangeCategoryCode = (GInt16)1070;
      stornoAccounting.zmena_ktg_txt = (GString)GResources.GetResourceText(1300);
      stornoAccounting.CodeValue = (GInt16)70;
      stornoAccounting.ShortCode = (GString)" ";
      stornoAccounting.ResourceId = (GInt32)1300;
      stornoAccounting.k_xml = (GString)"Storno";
      stornoAccounting.priz_prn = (GInt16)1;
      stornoAccounting.priz_xml = (GInt16)1;
      StornoAccounting = (WorkflowChangeKind)stornoAccounting;

      // Code 1072 with CodeValue 72 and resource 1301. Unlike its neighbours it has a real
      // ShortCode instead of a single space.
      ChangeCategoryDto zruseniStorna = new ChangeCategoryDto();
      zruseniStorna.ChangeCategoryCode = (GInt16)1072;
      zruseniStorna.zmena_ktg_txt = (GString)GResources.GetResourceText(1301);
      zruseniStorna.CodeValue = (GInt16)72;
      zruseniStorna.ShortCode = (GString)"TZM_ixp_odstor";
      zruseniStorna.ResourceId = (GInt32)1301;
      zruseniStorna.k_xml = (GString)"ZruseniStorna";
      zruseniStorna.priz_prn = (GInt16)1;
      zruseniStorna.priz_xml = (GInt16)1;
      ZruseniStorna = (WorkflowChangeKind)zruseniStorna;

      // Code 1080 with CodeValue 80 and resource 1302, named XML label, flags 1.
      ChangeCategoryDto prideleni = new ChangeCategoryDto();
      prideleni.ChangeCategoryCode = (GInt16)1080;
      prideleni.zmena_ktg_txt = (GString)GResources.GetResourceText(1302);
      prideleni.CodeValue = (GInt16)80;
      prideleni.ShortCode = (GString)" ";
      prideleni.ResourceId = (GInt32)1302;
      prideleni.k_xml = (GString)"Prideleni";
      prideleni.priz_prn = (GInt16)1;
      prideleni.priz_xml = (GInt16)1;
      Prideleni = (WorkflowChangeKind)prideleni;

      // Code 1090 with CodeValue 90 and resource 1303, named XML label, flags 1.
      ChangeCategoryDto predani = new ChangeCategoryDto();
      predani.ChangeCategoryCode = (GInt16)1090;
      predani.zmena_ktg_txt = (GString)GResources.GetResourceText(1303);
      predani.CodeValue = (GInt16)90;
      predani.ShortCode = (GString)" ";
      predani.ResourceId = (GInt32)1303;
      predani.k_xml = (GString)"Predani";
      predani.priz_prn = (GInt16)1;
      predani.priz_xml = (GInt16)1;
      Predani = (WorkflowChangeKind)predani;

      // Code 1094 with CodeValue 1094 and resource 10446; no ShortCode, flags 1.
      ChangeCategoryDto zamitnutiPrevzeti = new ChangeCategoryDto();
      zamitnutiPrevzeti.ChangeCategoryCode = (GInt16)1094;
      zamitnutiPrevzeti.zmena_ktg_txt = (GString)GResources.GetResourceText(10446);
      zamitnutiPrevzeti.CodeValue = (GInt16)1094;
      zamitnutiPrevzeti.ResourceId = (GInt32)10446;
      zamitnutiPrevzeti.k_xml = (GString)"ZamitnutiPrevzeti";
      zamitnutiPrevzeti.priz_prn = (GInt16)1;
      zamitnutiPrevzeti.priz_xml = (GInt16)1;
      ZamitnutiPrevzeti = (WorkflowChangeKind)zamitnutiPrevzeti;

      // Code 1100 with CodeValue 100 and resource 1304, blank XML label, flags 0.
      ChangeCategoryDto crossReferenceSet = new ChangeCategoryDto();
      crossReferenceSet.ChangeCategoryCode = (GInt16)1100;
      crossReferenceSet.zmena_ktg_txt = (GString)GResources.GetResourceText(1304);
      crossReferenceSet.CodeValue = (GInt16)100;
      crossReferenceSet.ShortCode = (GString)" ";
      crossReferenceSet.ResourceId = (GInt32)1304;
      crossReferenceSet.k_xml = (GString)" ";
      crossReferenceSet.priz_prn = (GInt16)0;
      crossReferenceSet.priz_xml = (GInt16)0;
      CrossReferenceSet = (WorkflowChangeKind)crossReferenceSet;

      // Code 1104 with CodeValue 1104 and resource 10447; no ShortCode, flags 1.
      ChangeCategoryDto krizovyOdkazVznik = new ChangeCategoryDto();
      krizovyOdkazVznik.ChangeCategoryCode = (GInt16)1104;
      krizovyOdkazVznik.zmena_ktg_txt = (GString)GResources.GetResourceText(10447);
      krizovyOdkazVznik.CodeValue = (GInt16)1104;
      krizovyOdkazVznik.ResourceId = (GInt32)10447;
      krizovyOdkazVznik.k_xml = (GString)"KrizovyOdkazVznik";
      krizovyOdkazVznik.priz_prn = (GInt16)1;
      krizovyOdkazVznik.priz_xml = (GInt16)1;
      KrizovyOdkazVznik = (WorkflowChangeKind)krizovyOdkazVznik;

      // Code 1106 with CodeValue 1106 and resource 10448; no ShortCode.
      ChangeCategoryDto krizovyOdkazZmena = new ChangeCategoryDto();
      krizovyOdkazZmena.ChangeCategoryCode = (GInt16)1106;
      krizovyOdkazZmena.zmena_ktg_txt = (GString)GResources.GetResourceText(10448);
      krizovyOdkazZmena.CodeValue = (GInt16)1106;
      krizovyOdkazZmena.ResourceId = (GInt32)10448;
      krizovyOdkazZmena.k_xml = (GString)"KrizovyOdkazZmena";
      krizovyOdkazZmena.priz_prn = (GInt16)1;
      krizovyOdkazZmena.priz_xml = (GInt16)1;
      KrizovyOdkazZmena = (WorkflowChangeKind)krizovyOdkazZmena;

      // Code 1110 with CodeValue 110 (1110 minus 1000) and resource 1305, named XML label, flags
      // 1.
      ChangeCategoryDto krizovyOdkazZruseni = new ChangeCategoryDto();
      krizovyOdkazZruseni.ChangeCategoryCode = (GInt16)1110;
      krizovyOdkazZruseni.zmena_ktg_txt = (GString)GResources.GetResourceText(1305);
      krizovyOdkazZruseni.CodeValue = (GInt16)110;
      krizovyOdkazZruseni.ShortCode = (GString)" ";
      krizovyOdkazZruseni.ResourceId = (GInt32)1305;
      krizovyOdkazZruseni.k_xml = (GString)"KrizovyOdkazZruseni";
      krizovyOdkazZruseni.priz_prn = (GInt16)1;
      krizovyOdkazZruseni.priz_xml = (GInt16)1;
      KrizovyOdkazZruseni = (WorkflowChangeKind)krizovyOdkazZruseni;

      // Code 1120 with CodeValue 120 and resource 1306, blank XML label, flags 0.
      ChangeCategoryDto transferAlt = new ChangeCategoryDto();
      transferAlt.ChangeCategoryCode = (GInt16)1120;
      transferAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(1306);
      transferAlt.CodeValue = (GInt16)120;
      transferAlt.ShortCode = (GString)" ";
      transferAlt.ResourceId = (GInt32)1306;
      transferAlt.k_xml = (GString)" ";
      transferAlt.priz_prn = (GInt16)0;
      transferAlt.priz_xml = (GInt16)0;
      TransferAlt = (WorkflowChangeKind)transferAlt;

      // Code 1130 but CodeValue 20, the same as Uprava at code 1020, and the XML label Uprava.
      // Only the code and resource 1307 separate the two.
      ChangeCategoryDto editAlt = new ChangeCategoryDto();
      editAlt.ChangeCategoryCode = (GInt16)1130;
      editAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(1307);
      editAlt.CodeValue = (GInt16)20;
      editAlt.ShortCode = (GString)" ";
      editAlt.ResourceId = (GInt32)1307;
      editAlt.k_xml = (GString)"Uprava";
      editAlt.priz_prn = (GInt16)1;
      editAlt.priz_xml = (GInt16)1;
      EditAlt = (WorkflowChangeKind)editAlt;

      // Code 1140 with CodeValue 65, the same CodeValue as PripojeniCJ. Resource 1308 is used, no
      // ShortCode is assigned, and both flags are 1.
      ChangeCategoryDto prevzetiNaSpisovnu = new ChangeCategoryDto();
      prevzetiNaSpisovnu.ChangeCategoryCode = (GInt16)1140;
      prevzetiNaSpisovnu.zmena_ktg_txt = (GString)GResources.GetResourceText(1308);
      prevzetiNaSpisovnu.CodeValue = (GInt16)65;
      prevzetiNaSpisovnu.ResourceId = (GInt32)1308;
      prevzetiNaSpisovnu.k_xml = (GString)"PrevzetiNaSpisovnu";
      prevzetiNaSpisovnu.priz_prn = (GInt16)1;
      prevzetiNaSpisovnu.priz_xml = (GInt16)1;
      PrevzetiNaSpisovnu = (WorkflowChangeKind)prevzetiNaSpisovnu;

      // Code 1150 with CodeValue 1150 and resource 1309. Named XML label, flags 0.
      ChangeCategoryDto likvidaceMylnePlatby = new ChangeCategoryDto();
      likvidaceMylnePlatby.ChangeCategoryCode = (GInt16)1150;
      likvidaceMylnePlatby.zmena_ktg_txt = (GString)GResources.GetResourceText(1309);
      likvidaceMylnePlatby.CodeValue = (GInt16)1150;
      likvidaceMylnePlatby.ShortCode = (GString)"";
      likvidaceMylnePlatby.ResourceId = (GInt32)1309;
      likvidaceMylnePlatby.k_xml = (GString)"LikvidaceMylnePlatby";
      likvidaceMylnePlatby.priz_prn = (GInt16)0;
      likvidaceMylnePlatby.priz_xml = (GInt16)0;
      LikvidaceMylnePlatby = (WorkflowChangeKind)likvidaceMylnePlatby;

      // Code 1160 with CodeValue 1160 and resource 10449; no ShortCode, flags 1.
      ChangeCategoryDto vraceniZeSpisovny = new ChangeCategoryDto();
      vraceniZeSpisovny.ChangeCategoryCode = (GInt16)1160;
      vraceniZeSpisovny.zmena_ktg_txt = (GString)GResources.GetResourceText(10449);
      vraceniZeSpisovny.CodeValue = (GInt16)1160;
      vraceniZeSpisovny.ResourceId = (GInt32)10449;
      vraceniZeSpisovny.k_xml = (GString)"VraceniZeSpisovny";
      vraceniZeSpisovny.priz_prn = (GInt16)1;
      vraceniZeSpisovny.priz_xml = (GInt16)1;
      VraceniZeSpisovny = (WorkflowChangeKind)vraceniZeSpisovny;

      // Code 1180 with CodeValue 0 and resource 1310, blank XML label, flags 0.
      ChangeCategoryDto suspendedAlt1 = new ChangeCategoryDto();
      suspendedAlt1.ChangeCategoryCode = (GInt16)1180;
      suspendedAlt1.zmena_ktg_txt = (GString)GResources.GetResourceText(1310);
      suspendedAlt1.CodeValue = (GInt16)0;
      suspendedAlt1.ShortCode = (GString)" ";
      suspendedAlt1.ResourceId = (GInt32)1310;
      suspendedAlt1.k_xml = (GString)" ";
      suspendedAlt1.priz_prn = (GInt16)0;
      suspendedAlt1.priz_xml = (GInt16)0;
      SuspendedAlt1 = (WorkflowChangeKind)suspendedAlt1;

      // Code 1182 with CodeValue 0 and resource 1311; same shape as code 1180.
      ChangeCategoryDto suspendedAlt2 = new ChangeCategoryDto();
      suspendedAlt2.ChangeCategoryCode = (GInt16)1182;
      suspendedAlt2.zmena_ktg_txt = (GString)GResources.GetResourceText(1311);
      suspendedAlt2.CodeValue = (GInt16)0;
      suspendedAlt2.ShortCode = (GString)" ";
      suspendedAlt2.ResourceId = (GInt32)1311;
      suspendedAlt2.k_xml = (GString)" ";
      suspendedAlt2.priz_prn = (GInt16)0;
      suspendedAlt2.priz_xml = (GInt16)0;
      SuspendedAlt2 = (WorkflowChangeKind)suspendedAlt2;

      // Code 1184 with CodeValue 0 and resource 1312; same shape as codes 1180 and 1182.
      ChangeCategoryDto suspendedAlt3 = new ChangeCategoryDto();
      suspendedAlt3.ChangeCategoryCode = (GInt16)1184;
      suspendedAlt3.zmena_ktg_txt = (GString)GResources.GetResourceText(1312);
      suspendedAlt3.CodeValue = (GInt16)0;
      suspendedAlt3.ShortCode = (GString)" ";
      suspendedAlt3.ResourceId = (GInt32)1312;
      suspendedAlt3.k_xml = (GString)" ";
      suspendedAlt3.priz_prn = (GInt16)0;
      suspendedAlt3.priz_xml = (GInt16)0;
      SuspendedAlt3 = (WorkflowChangeKind)suspendedAlt3;

      // Code 1190 with CodeValue 1190 and resource 1313. It has a real ShortCode but a blank XML
      // label and both flags 0.
      ChangeCategoryDto setTerminationDate = new ChangeCategoryDto();
      setTerminationDate.ChangeCategoryCode = (GInt16)1190;
      setTerminationDate.zmena_ktg_txt = (GString)GResources.GetResourceText(1313);
      setTerminationDate.CodeValue = (GInt16)1190;
      setTerminationDate.ShortCode = (GString)"TZM_ixp_dterm";
      setTerminationDate.ResourceId = (GInt32)1313;
      setTerminationDate.k_xml = (GString)" ";
      setTerminationDate.priz_prn = (GInt16)0;
      setTerminationDate.priz_xml = (GInt16)0;
      SetTerminationDate = (WorkflowChangeKind)setTerminationDate;

      // Code 1200 with CodeValue 1200 and resource 1314, ShortCode present, flags 1.
      ChangeCategoryDto zruseniPresunuObsahuSpisu = new ChangeCategoryDto();
      zruseniPresunuObsahuSpisu.ChangeCategoryCode = (GInt16)1200;
      zruseniPresunuObsahuSpisu.zmena_ktg_txt = (GString)GResources.GetResourceText(1314);
      zruseniPresunuObsahuSpisu.CodeValue = (GInt16)1200;
      zruseniPresunuObsahuSpisu.ShortCode = (GString)"TZM_ixp_uprior";
      zruseniPresunuObsahuSpisu.ResourceId = (GInt32)1314;
      zruseniPresunuObsahuSpisu.k_xml = (GString)"ZruseniPresunuObsahuSpisu";
      zruseniPresunuObsahuSpisu.priz_prn = (GInt16)1;
      zruseniPresunuObsahuSpisu.priz_xml = (GInt16)1;
      ZruseniPresunuObsahuSpisu = (WorkflowChangeKind)zruseniPresunuObsahuSpisu;

      // Code 1210 with CodeValue 1210 and resource 1315, named XML label, flags 0. Code 1250 later
      // reuses this XML label.
      ChangeCategoryDto zmenaKomponenty = new ChangeCategoryDto();
      zmenaKomponenty.ChangeCategoryCode = (GInt16)1210;
      zmenaKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(1315);
      zmenaKomponenty.CodeValue = (GInt16)1210;
      zmenaKomponenty.ShortCode = (GString)"";
      zmenaKomponenty.ResourceId = (GInt32)1315;
      zmenaKomponenty.k_xml = (GString)"ZmenaKomponenty";
      zmenaKomponenty.priz_prn = (GInt16)0;
      zmenaKomponenty.priz_xml = (GInt16)0;
      ZmenaKomponenty = (WorkflowChangeKind)zmenaKomponenty;

      // Code 1220 with CodeValue 1220 and resource 1316, named XML label, flags 0.
      ChangeCategoryDto zmenaAgendy = new ChangeCategoryDto();
      zmenaAgendy.ChangeCategoryCode = (GInt16)1220;
      zmenaAgendy.zmena_ktg_txt = (GString)GResources.GetResourceText(1316);
      zmenaAgendy.CodeValue = (GInt16)1220;
      zmenaAgendy.ShortCode = (GString)"";
      zmenaAgendy.ResourceId = (GInt32)1316;
      zmenaAgendy.k_xml = (GString)"ZmenaAgendy";
      zmenaAgendy.priz_prn = (GInt16)0;
      zmenaAgendy.priz_xml = (GInt16)0;
      ZmenaAgendy = (WorkflowChangeKind)zmenaAgendy;

      // Code 1230 with CodeValue 1230 and resource 1317, blank XML label, flags 0.
      ChangeCategoryDto componentStateAlt = new ChangeCategoryDto();
      componentStateAlt.ChangeCategoryCode = (GInt16)1230;
      componentStateAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(1317);
      componentStateAlt.CodeValue = (GInt16)1230;
      componentStateAlt.ShortCode = (GString)"";
      componentStateAlt.ResourceId = (GInt32)1317;
      componentStateAlt.k_xml = (GString)" ";
      componentStateAlt.priz_prn = (GInt16)0;
      componentStateAlt.priz_xml = (GInt16)0;
      ComponentStateAlt = (WorkflowChangeKind)componentStateAlt;

      // Code 1240 with CodeValue 1240 and resource 1318, ShortCode present, flags 1.
      ChangeCategoryDto zobrazeniHlavniKomponenty = new ChangeCategoryDto();
      zobrazeniHlavniKomponenty.ChangeCategoryCode = (GInt16)1240;
      zobrazeniHlavniKomponenty.zmena_ktg_txt = (GString)GResources.GetResourceText(1318);
      zobrazeniHlavniKomponenty.CodeValue = (GInt16)1240;
      zobrazeniHlavniKomponenty.ShortCode = (GString)"TZM_ixp_zobrel";
      zobrazeniHlavniKomponenty.ResourceId = (GInt32)1318;
      zobrazeniHlavniKomponenty.k_xml = (GString)"ZobrazeniHlavniKomponenty";
      zobrazeniHlavniKomponenty.priz_prn = (GInt16)1;
      zobrazeniHlavniKomponenty.priz_xml = (GInt16)1;
      ZobrazeniHlavniKomponenty = (WorkflowChangeKind)zobrazeniHlavniKomponenty;

      // Code 1250 with CodeValue 1250 and resource 1319, ShortCode present, XML label of code
      // 1210, flags 0.
      ChangeCategoryDto componentChangeAlt = new ChangeCategoryDto();
      componentChangeAlt.ChangeCategoryCode = (GInt16)1250;
      componentChangeAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(1319);
      componentChangeAlt.CodeValue = (GInt16)1250;
      componentChangeAlt.ShortCode = (GString)"TZM_ixp_praele";
      componentChangeAlt.ResourceId = (GInt32)1319;
      componentChangeAlt.k_xml = (GString)"ZmenaKomponenty";
      componentChangeAlt.priz_prn = (GInt16)0;
      componentChangeAlt.priz_xml = (GInt16)0;
      ComponentChangeAlt = (WorkflowChangeKind)componentChangeAlt;

      // Code 1252 with CodeValue 1252 and resource 10450; no ShortCode, flags 1.
      ChangeCategoryDto oznaceniKomponentyProEPK = new ChangeCategoryDto();
      oznaceniKomponentyProEPK.ChangeCategoryCode = (GInt16)1252;
      oznaceniKomponentyProEPK.zmena_ktg_txt = (GString)GResources.GetResourceText(10450);
      oznaceniKomponentyProEPK.CodeValue = (GInt16)1252;
      oznaceniKomponentyProEPK.ResourceId = (GInt32)10450;
      oznaceniKomponentyProEPK.k_xml = (GString)"OznaceniKomponentyProEPK";
      oznaceniKomponentyProEPK.priz_prn = (GInt16)1;
      oznaceniKomponentyProEPK.priz_xml = (GInt16)1;
      OznaceniKomponentyProEPK = (WorkflowChangeKind)oznaceniKomponentyProEPK;

      // Code 1254 with CodeValue 1254 and resource 10451; no ShortCode, flags 1.
      ChangeCategoryDto zruseniOznaceniKomponentyProEPK = new ChangeCategoryDto();
      zruseniOznaceniKomponentyProEPK.ChangeCategoryCode = (GInt16)1254;
      zruseniOznaceniKomponentyProEPK.zmena_ktg_txt = (GString)GResources.GetResourceText(10451);
      zruseniOznaceniKomponentyProEPK.CodeValue = (GInt16)1254;
      zruseniOznaceniKomponentyProEPK.ResourceId = (GInt32)10451;
      zruseniOznaceniKomponentyProEPK.k_xml = (GString)"ZruseniOznaceniKomponentyProEPK";
      zruseniOznaceniKomponentyProEPK.priz_prn = (GInt16)1;
      zruseniOznaceniKomponentyProEPK.priz_xml = (GInt16)1;
      ZruseniOznaceniKomponentyProEPK = (WorkflowChangeKind)zruseniOznaceniKomponentyProEPK;

      // Code 1260 with CodeValue 1260 and resource 1320, blank XML label, flags 0.
      ChangeCategoryDto clearMarkAlt = new ChangeCategoryDto();
      clearMarkAlt.ChangeCategoryCode = (GInt16)1260;
      clearMarkAlt.zmena_ktg_txt = (GString)GResources.GetResourceText(1320);
      clearMarkAlt.CodeValue = (GInt16)1260;
      clearMarkAlt.ShortCode = (GString)"";
      clearMarkAlt.ResourceId = (GInt32)1320;
      clearMarkAlt.k_xml = (GString)" ";
      clearMarkAlt.priz_prn = (GInt16)0;
      clearMarkAlt.priz_xml = (GInt16)0;
      ClearMarkAlt = (WorkflowChangeKind)clearMarkAlt;

      // Code 1300 with CodeValue 1300 and resource 10452; no ShortCode, flags 1.
      ChangeCategoryDto zalozeniZVE = new ChangeCategoryDto();
      zalozeniZVE.ChangeCategoryCode = (GInt16)1300;
      zalozeniZVE.zmena_ktg_txt = (GString)GResources.GetResourceText(10452);
      zalozeniZVE.CodeValue = (GInt16)1300;
      zalozeniZVE.ResourceId = (GInt32)10452;
      zalozeniZVE.k_xml = (GString)"ZalozeniZVE";
      zalozeniZVE.priz_prn = (GInt16)1;
      zalozeniZVE.priz_xml = (GInt16)1;
      ZalozeniZVE = (WorkflowChangeKind)zalozeniZVE;

      // Code 1310 with CodeValue 1310 and resource 10453; no ShortCode.
      ChangeCategoryDto zmenaZVE = new ChangeCategoryDto();
      zmenaZVE.ChangeCategoryCode = (GInt16)1310;
      zmenaZVE.zmena_ktg_txt = (GString)GResources.GetResourceText(10453);
      zmenaZVE.CodeValue = (GInt16)1310;
      zmenaZVE.ResourceId = (GInt32)10453;
      zmenaZVE.k_xml = (GString)"ZmenaZVE";
      zmenaZVE.priz_prn = (GInt16)1;
      zmenaZVE.priz_xml = (GInt16)1;
      ZmenaZVE = (WorkflowChangeKind)zmenaZVE;

      // Code 1320 with CodeValue 1320 and resource 10454; no ShortCode, flags 1.
      ChangeCategoryDto pridaniPrilohyZVE = new ChangeCategoryDto();
      pridaniPrilohyZVE.ChangeCategoryCode = (GInt16)1320;
      pridaniPrilohyZVE.zmena_ktg_txt = (GString)GResources.GetResourceText(10454);
      pridaniPrilohyZVE.CodeValue = (GInt16)1320;
      pridaniPrilohyZVE.ResourceId = (GInt32)10454;
      pridaniPrilohyZVE.k_xml = (GString)"PridaniPrilohyZVE";
      pridaniPrilohyZVE.priz_prn = (GInt16)1;
      pridaniPrilohyZVE.priz_xml = (GInt16)1;
      PridaniPrilohyZVE = (WorkflowChangeKind)pridaniPrilohyZVE;

      // Code 1340 with CodeValue 1340 and resource 10455. No kind has code 1330.
      ChangeCategoryDto duvodNEZVE = new ChangeCategoryDto();
      duvodNEZVE.ChangeCategoryCode = (GInt16)1340;
      duvodNEZVE.zmena_ktg_txt = (GString)GResources.GetResourceText(10455);
      duvodNEZVE.CodeValue = (GInt16)1340;
      duvodNEZVE.ResourceId = (GInt32)10455;
      duvodNEZVE.k_xml = (GString)"DuvodNEZVE";
      duvodNEZVE.priz_prn = (GInt16)1;
      duvodNEZVE.priz_xml = (GInt16)1;
      DuvodNEZVE = (WorkflowChangeKind)duvodNEZVE;

      // Code 1350 with CodeValue 1350 and resource 10456; no ShortCode, flags 1.
      ChangeCategoryDto zverejneniProtistranou = new ChangeCategoryDto();
      zverejneniProtistranou.ChangeCategoryCode = (GInt16)1350;
      zverejneniProtistranou.zmena_ktg_txt = (GString)GResources.GetResourceText(10456);
      zverejneniProtistranou.CodeValue = (GInt16)1350;
      zverejneniProtistranou.ResourceId = (GInt32)10456;
      zverejneniProtistranou.k_xml = (GString)"ZverejneniProtistranou";
      zverejneniProtistranou.priz_prn = (GInt16)1;
      zverejneniProtistranou.priz_xml = (GInt16)1;
      ZverejneniProtistranou = (WorkflowChangeKind)zverejneniProtistranou;

      // Code 1400 with CodeValue 1400 and resource 1321. ShortCode and named XML label are set,
      // but both flags are 0, as in the rest of this 14xx run.
      ChangeCategoryDto vlozeniZadostiEPK = new ChangeCategoryDto();
      vlozeniZadostiEPK.ChangeCategoryCode = (GInt16)1400;
      vlozeniZadostiEPK.zmena_ktg_txt = (GString)GResources.GetResourceText(1321);
      vlozeniZadostiEPK.CodeValue = (GInt16)1400;
      vlozeniZadostiEPK.ShortCode = (GString)"TZM_ixp_pzaopo";
      vlozeniZadostiEPK.ResourceId = (GInt32)1321;
      vlozeniZadostiEPK.k_xml = (GString)"VlozeniZadostiEPK";
      vlozeniZadostiEPK.priz_prn = (GInt16)0;
      vlozeniZadostiEPK.priz_xml = (GInt16)0;
      VlozeniZadostiEPK = (WorkflowChangeKind)vlozeniZadostiEPK;

      // Code 1410 with CodeValue 1410 and resource 1322. Code 1420 reuses this ShortCode.
      ChangeCategoryDto vyrizeniZadostiEPK = new ChangeCategoryDto();
      vyrizeniZadostiEPK.ChangeCategoryCode = (GInt16)1410;
      vyrizeniZadostiEPK.zmena_ktg_txt = (GString)GResources.GetResourceText(1322);
      vyrizeniZadostiEPK.CodeValue = (GInt16)1410;
      vyrizeniZadostiEPK.ShortCode = (GString)"TZM_ixp_vzaopo";
      vyrizeniZadostiEPK.ResourceId = (GInt32)1322;
      vyrizeniZadostiEPK.k_xml = (GString)"VyrizeniZadostiEPK";
      vyrizeniZadostiEPK.priz_prn = (GInt16)0;
      vyrizeniZadostiEPK.priz_xml = (GInt16)0;
      VyrizeniZadostiEPK = (WorkflowChangeKind)vyrizeniZadostiEPK;

      // Code 1412 with CodeValue 1412 and resource 1323, its own ShortCode, flags 0.
      ChangeCategoryDto vlozeniVyrizujiciKomponentyEPK = new ChangeCategoryDto();
      vlozeniVyrizujiciKomponentyEPK.ChangeCategoryCode = (GInt16)1412;
      vlozeniVyrizujiciKomponentyEPK.zmena_ktg_txt = (GString)GResources.GetResourceText(1323);
      vlozeniVyrizujiciKomponentyEPK.CodeValue = (GInt16)1412;
      vlozeniVyrizujiciKomponentyEPK.ShortCode = (GString)"TZM_ixp_vyrepd";
      vlozeniVyrizujiciKomponentyEPK.ResourceId = (GInt32)1323;
      vlozeniVyrizujiciKomponentyEPK.k_xml = (GString)"VlozeniVyrizujiciKomponentyEPK";
      vlozeniVyrizujiciKomponentyEPK.priz_prn = (GInt16)0;
      vlozeniVyrizujiciKomponentyEPK.priz_xml = (GInt16)0;
      VlozeniVyrizujiciKomponentyEPK = (WorkflowChangeKind)vlozeniVyrizujiciKomponentyEPK;

      // Code 1420 with CodeValue 1420 and resource 1324. The ShortCode matches code 1410, while
      // the XML label is its own.
      ChangeCategoryDto zamitnutiZadostiEPK = new ChangeCategoryDto();
      zamitnutiZadostiEPK.ChangeCategoryCode = (GInt16)1420;
      zamitnutiZadostiEPK.zmena_ktg_txt = (GString)GResources.GetResourceText(1324);
      zamitnutiZadostiEPK.CodeValue = (GInt16)1420;
      zamitnutiZadostiEPK.ShortCode = (GString)"TZM_ixp_vzaopo";
      zamitnutiZadostiEPK.ResourceId = (GInt32)1324;
      zamitnutiZadostiEPK.k_xml = (GString)"ZamitnutiZadostiEPK";
      zamitnutiZadostiEPK.priz_prn = (GInt16)0;
      zamitnutiZadostiEPK.priz_xml = (GInt16)0;
      ZamitnutiZadostiEPK = (WorkflowChangeKind)zamitnutiZadostiEPK;

      // Code 1430 with CodeValue 1430 and resource 1325, ShortCode present, flags 0.
      ChangeCategoryDto zruseniZadostiEPK = new ChangeCategoryDto();
      zruseniZadostiEPK.ChangeCategoryCode = (GInt16)1430;
      zruseniZadostiEPK.zmena_ktg_txt = (GString)GResources.GetResourceText(1325);
      zruseniZadostiEPK.CodeValue = (GInt16)1430;
      zruseniZadostiEPK.ShortCode = (GString)"TZM_ixp_zzaopo";
      zruseniZadostiEPK.ResourceId = (GInt32)1325;
      zruseniZadostiEPK.k_xml = (GString)"ZruseniZadostiEPK";
      zruseniZadostiEPK.priz_prn = (GInt16)0;
      zruseniZadostiEPK.priz_xml = (GInt16)0;
      ZruseniZadostiEPK = (WorkflowChangeKind)zruseniZadostiEPK;

      // Code 1440 with CodeValue 1440 and resource 1326, ShortCode present, flags 0.
      ChangeCategoryDto zneplatneniZadostiEPK = new ChangeCategoryDto();
      zneplatneniZadostiEPK.ChangeCategoryCode = (GInt16)1440;
      zneplatneniZadostiEPK.zmena_ktg_txt = (GString)GResources.GetResourceText(1326);
      zneplatneniZadostiEPK.CodeValue = (GInt16)1440;
      zneplatneniZadostiEPK.ShortCode = (GString)"TZM_ixp_znzaopo";
      zneplatneniZadostiEPK.ResourceId = (GInt32)1326;
      zneplatneniZadostiEPK.k_xml = (GString)"ZneplatneniZadostiEPK";
      zneplatneniZadostiEPK.priz_prn = (GInt16)0;
      zneplatneniZadostiEPK.priz_xml = (GInt16)0;
      ZneplatneniZadostiEPK = (WorkflowChangeKind)zneplatneniZadostiEPK;

      // Code 1450 with CodeValue 1450 and resource 1327, ShortCode present, flags 0.
      ChangeCategoryDto vytvoreniPredpisuEPK = new ChangeCategoryDto();
      vytvoreniPredpisuEPK.ChangeCategoryCode = (GInt16)1450;
      vytvoreniPredpisuEPK.zmena_ktg_txt = (GString)GResources.GetResourceText(1327);
      vytvoreniPredpisuEPK.CodeValue = (GInt16)1450;
      vytvoreniPredpisuEPK.ShortCode = (GString)"TZM_ixp_schpvyt";
      vytvoreniPredpisuEPK.ResourceId = (GInt32)1327;
      vytvoreniPredpisuEPK.k_xml = (GString)"VytvoreniPredpisuEPK";
      vytvoreniPredpisuEPK.priz_prn = (GInt16)0;
      vytvoreniPredpisuEPK.priz_xml = (GInt16)0;
      VytvoreniPredpisuEPK = (WorkflowChangeKind)vytvoreniPredpisuEPK;

      // Code 1460 with CodeValue 1460 and resource 1328, ShortCode present, flags 0.
      ChangeCategoryDto vlozeniPredpisuEPK = new ChangeCategoryDto();
      vlozeniPredpisuEPK.ChangeCategoryCode = (GInt16)1460;
      vlozeniPredpisuEPK.zmena_ktg_txt = (GString)GResources.GetResourceText(1328);
      vlozeniPredpisuEPK.CodeValue = (GInt16)1460;
      vlozeniPredpisuEPK.ShortCode = (GString)"TZM_ixp_schpvep";
      vlozeniPredpisuEPK.ResourceId = (GInt32)1328;
      vlozeniPredpisuEPK.k_xml = (GString)"VlozeniPredpisuEPK";
      vlozeniPredpisuEPK.priz_prn = (GInt16)0;
      vlozeniPredpisuEPK.priz_xml = (GInt16)0;
      VlozeniPredpisuEPK = (WorkflowChangeKind)vlozeniPredpisuEPK;

      // Code 1462 with CodeValue 1462. The text is a literal rather than a resource lookup, and
      // neither ShortCode nor ResourceId is assigned, so both keep their initial values. The XML
      // label is set to an empty string.
      ChangeCategoryDto changePriorityEPK = new ChangeCategoryDto();
      changePriorityEPK.ChangeCategoryCode = (GInt16)1462;
      changePriorityEPK.zmena_ktg_txt = (GString)"Změna priority úkonů v EPK";
      changePriorityEPK.CodeValue = (GInt16)1462;
      changePriorityEPK.k_xml = (GString)"";
      changePriorityEPK.priz_prn = (GInt16)0;
      changePriorityEPK.priz_xml = (GInt16)0;
      ChangePriorityEPK = (WorkflowChangeKind)changePriorityEPK;

      // Code 1470 with CodeValue 1470 and a literal text. ResourceId 1329 is stored but is not
      // used to fetch the text in this block, so the stored id and the text are not linked here.
      ChangeCategoryDto financniKontrolaZahajeni = new ChangeCategoryDto();
      financniKontrolaZahajeni.ChangeCategoryCode = (GInt16)1470;
      financniKontrolaZahajeni.zmena_ktg_txt = (GString)"Finanční kontrola zahájena";
      financniKontrolaZahajeni.CodeValue = (GInt16)1470;
      financniKontrolaZahajeni.ResourceId = (GInt32)1329;
      financniKontrolaZahajeni.k_xml = (GString)"FinancniKontrolaZahajeni";
      financniKontrolaZahajeni.priz_prn = (GInt16)0;
      financniKontrolaZahajeni.priz_xml = (GInt16)0;
      FinancniKontrolaZahajeni = (WorkflowChangeKind)financniKontrolaZahajeni;

      // Code 1471 with a literal text and ResourceId 1330, named XML label, flags 0.
      ChangeCategoryDto financniKontrolaPovoleni = new ChangeCategoryDto();
      financniKontrolaPovoleni.ChangeCategoryCode = (GInt16)1471;
      financniKontrolaPovoleni.zmena_ktg_txt = (GString)"Finanční kontrola: povolena";
      financniKontrolaPovoleni.CodeValue = (GInt16)1471;
      financniKontrolaPovoleni.ResourceId = (GInt32)1330;
      financniKontrolaPovoleni.k_xml = (GString)"FinancniKontrolaPovoleni";
      financniKontrolaPovoleni.priz_prn = (GInt16)0;
      financniKontrolaPovoleni.priz_xml = (GInt16)0;
      FinancniKontrolaPovoleni = (WorkflowChangeKind)financniKontrolaPovoleni;

      // Code 1472 with a literal text and ResourceId 1331; no ShortCode, flags 0.
      ChangeCategoryDto financniKontrolaZamitnuti = new ChangeCategoryDto();
      financniKontrolaZamitnuti.ChangeCategoryCode = (GInt16)1472;
      financniKontrolaZamitnuti.zmena_ktg_txt = (GString)"Finanční kontrola: zamítnuta";
      financniKontrolaZamitnuti.CodeValue = (GInt16)1472;
      financniKontrolaZamitnuti.ResourceId = (GInt32)1331;
      financniKontrolaZamitnuti.k_xml = (GString)"FinancniKontrolaZamitnuti";
      financniKontrolaZamitnuti.priz_prn = (GInt16)0;
      financniKontrolaZamitnuti.priz_xml = (GInt16)0;
      FinancniKontrolaZamitnuti = (WorkflowChangeKind)financniKontrolaZamitnuti;

      // Code 1473 with a literal text and ResourceId 1332, named XML label, flags 0.
      ChangeCategoryDto financniKontrolaStorno = new ChangeCategoryDto();
      financniKontrolaStorno.ChangeCategoryCode = (GInt16)1473;
      financniKontrolaStorno.zmena_ktg_txt = (GString)"Finanční kontrola: stornována";
      financniKontrolaStorno.CodeValue = (GInt16)1473;
      financniKontrolaStorno.ResourceId = (GInt32)1332;
      financniKontrolaStorno.k_xml = (GString)"FinancniKontrolaStorno";
      financniKontrolaStorno.priz_prn = (GInt16)0;
      financniKontrolaStorno.priz_xml = (GInt16)0;
      FinancniKontrolaStorno = (WorkflowChangeKind)financniKontrolaStorno;

      // Code 1474 with a literal text and ResourceId 1333, closing the 1470 to 1474 run.
      ChangeCategoryDto financniKontrolaUkonceniPlatnosti = new ChangeCategoryDto();
      financniKontrolaUkonceniPlatnosti.ChangeCategoryCode = (GInt16)1474;
      financniKontrolaUkonceniPlatnosti.zmena_ktg_txt = (GString)"Finanční kontrola: ukončena platnost";
      financniKontrolaUkonceniPlatnosti.CodeValue = (GInt16)1474;
      financniKontrolaUkonceniPlatnosti.ResourceId = (GInt32)1333;
      financniKontrolaUkonceniPlatnosti.k_xml = (GString)"FinancniKontrolaUkonceniPlatnosti";
      financniKontrolaUkonceniPlatnosti.priz_prn = (GInt16)0;
      financniKontrolaUkonceniPlatnosti.priz_xml = (GInt16)0;
      FinancniKontrolaUkonceniPlatnosti = (WorkflowChangeKind)financniKontrolaUkonceniPlatnosti;

      // Code 1480 with a literal text, a ShortCode and ResourceId 1334. Named XML label, flags 0.
      ChangeCategoryDto vyrizeniPredpisuEPK = new ChangeCategoryDto();
      vyrizeniPredpisuEPK.ChangeCategoryCode = (GInt16)1480;
      vyrizeniPredpisuEPK.zmena_ktg_txt = (GString)"Vyřízení předpisu schvalovacího procesu.";
      vyrizeniPredpisuEPK.CodeValue = (GInt16)1480;
      vyrizeniPredpisuEPK.ShortCode = (GString)"TZM_ixp_schpvyr";
      vyrizeniPredpisuEPK.ResourceId = (GInt32)1334;
      vyrizeniPredpisuEPK.k_xml = (GString)"VyrizeniPredpisuEPK";
      vyrizeniPredpisuEPK.priz_prn = (GInt16)0;
      vyrizeniPredpisuEPK.priz_xml = (GInt16)0;
      VyrizeniPredpisuEPK = (WorkflowChangeKind)vyrizeniPredpisuEPK;

      // Code 1490 with a literal text and ResourceId 1335. This starts a 1490 to 1494 run shaped
      // like the 1470 run.
      ChangeCategoryDto ucetniKontrolaZahajeni = new ChangeCategoryDto();
      ucetniKontrolaZahajeni.ChangeCategoryCode = (GInt16)1490;
      ucetniKontrolaZahajeni.zmena_ktg_txt = (GString)"Účetní kontrola";
      ucetniKontrolaZahajeni.CodeValue = (GInt16)1490;
      ucetniKontrolaZahajeni.ResourceId = (GInt32)1335;
      ucetniKontrolaZahajeni.k_xml = (GString)"UcetniKontrolaZahajeni";
      ucetniKontrolaZahajeni.priz_prn = (GInt16)0;
      ucetniKontrolaZahajeni.priz_xml = (GInt16)0;
      UcetniKontrolaZahajeni = (WorkflowChangeKind)ucetniKontrolaZahajeni;

      // Code 1491 with a literal text and ResourceId 1336, flags 0.
      ChangeCategoryDto ucetniKontrolaPovoleni = new ChangeCategoryDto();
      ucetniKontrolaPovoleni.ChangeCategoryCode = (GInt16)1491;
      ucetniKontrolaPovoleni.zmena_ktg_txt = (GString)"Účetní kontrola povolena";
      ucetniKontrolaPovoleni.CodeValue = (GInt16)1491;
      ucetniKontrolaPovoleni.ResourceId = (GInt32)1336;
      ucetniKontrolaPovoleni.k_xml = (GString)"UcetniKontrolaPovoleni";
      ucetniKontrolaPovoleni.priz_prn = (GInt16)0;
      ucetniKontrolaPovoleni.priz_xml = (GInt16)0;
      UcetniKontrolaPovoleni = (WorkflowChangeKind)ucetniKontrolaPovoleni;

      // Code 1492 with a literal text and ResourceId 1337, flags 0.
      ChangeCategoryDto ucetniKontrolaZamitnuti = new ChangeCategoryDto();
      ucetniKontrolaZamitnuti.ChangeCategoryCode = (GInt16)1492;
      ucetniKontrolaZamitnuti.zmena_ktg_txt = (GString)"Účetní kontrola zamítnuta";
      ucetniKontrolaZamitnuti.CodeValue = (GInt16)1492;
      ucetniKontrolaZamitnuti.ResourceId = (GInt32)1337;
      ucetniKontrolaZamitnuti.k_xml = (GString)"UcetniKontrolaZamitnuti";
      ucetniKontrolaZamitnuti.priz_prn = (GInt16)0;
      ucetniKontrolaZamitnuti.priz_xml = (GInt16)0;
      UcetniKontrolaZamitnuti = (WorkflowChangeKind)ucetniKontrolaZamitnuti;

      // Code 1493 with a literal text and ResourceId 1338, flags 0.
      ChangeCategoryDto ucetniKontrolaStorno = new ChangeCategoryDto();
      ucetniKontrolaStorno.ChangeCategoryCode = (GInt16)1493;
      ucetniKontrolaStorno.zmena_ktg_txt = (GString)"Účetní kontrola stornována";
      ucetniKontrolaStorno.CodeValue = (GInt16)1493;
      ucetniKontrolaStorno.ResourceId = (GInt32)1338;
      ucetniKontrolaStorno.k_xml = (GString)"UcetniKontrolaStorno";
      ucetniKontrolaStorno.priz_prn = (GInt16)0;
      ucetniKontrolaStorno.priz_xml = (GInt16)0;
      UcetniKontrolaStorno = (WorkflowChangeKind)ucetniKontrolaStorno;

      // Code 1494 with a literal text and ResourceId 1339, flags 0.
      ChangeCategoryDto ucetniKontrolaUkonceniPlatnosti = new ChangeCategoryDto();
      ucetniKontrolaUkonceniPlatnosti.ChangeCategoryCode = (GInt16)1494;
      ucetniKontrolaUkonceniPlatnosti.zmena_ktg_txt = (GString)"Účetní kontrola: ukončena platnost";
      ucetniKontrolaUkonceniPlatnosti.CodeValue = (GInt16)1494;
      ucetniKontrolaUkonceniPlatnosti.ResourceId = (GInt32)1339;
      ucetniKontrolaUkonceniPlatnosti.k_xml = (GString)"UcetniKontrolaUkonceniPlatnosti";
      ucetniKontrolaUkonceniPlatnosti.priz_prn = (GInt16)0;
      ucetniKontrolaUkonceniPlatnosti.priz_xml = (GInt16)0;
      UcetniKontrolaUkonceniPlatnosti = (WorkflowChangeKind)ucetniKontrolaUkonceniPlatnosti;

      // Code 1500 with a literal text and ResourceId 1340. Unlike the surrounding literal-text
      // entries, both flags are 1.
      ChangeCategoryDto zniceni = new ChangeCategoryDto();
      zniceni.ChangeCategoryCode = (GInt16)1500;
      zniceni.zmena_ktg_txt = (GString)"Smazání nehlavičkových metadat";
      zniceni.CodeValue = (GInt16)1500;
      zniceni.ShortCode = (GString)"";
      zniceni.ResourceId = (GInt32)1340;
      zniceni.k_xml = (GString)"Zniceni";
      zniceni.priz_prn = (GInt16)1;
      zniceni.priz_xml = (GInt16)1;
      Zniceni = (WorkflowChangeKind)zniceni;

      // Code 1510 with a literal text and ResourceId 10457. This starts a 1510 to 1514 run shaped
      // like the 1470 and 1490 runs.
      ChangeCategoryDto prubeznaKontrolaZahajeni = new ChangeCategoryDto();
      prubeznaKontrolaZahajeni.ChangeCategoryCode = (GInt16)1510;
      prubeznaKontrolaZahajeni.zmena_ktg_txt = (GString)"Průběžná kontrola zahájena";
      prubeznaKontrolaZahajeni.CodeValue = (GInt16)1510;
      prubeznaKontrolaZahajeni.ResourceId = (GInt32)10457;
      prubeznaKontrolaZahajeni.k_xml = (GString)"PrubeznaKontrolaZahajeni";
      prubeznaKontrolaZahajeni.priz_prn = (GInt16)0;
      prubeznaKontrolaZahajeni.priz_xml = (GInt16)0;
      PrubeznaKontrolaZahajeni = (WorkflowChangeKind)prubeznaKontrolaZahajeni;

      // Code 1511 with a literal text and ResourceId 10458, flags 0.
      ChangeCategoryDto prubeznaKontrolaPovoleni = new ChangeCategoryDto();
      prubeznaKontrolaPovoleni.ChangeCategoryCode = (GInt16)1511;
      prubeznaKontrolaPovoleni.zmena_ktg_txt = (GString)"Průběžná kontrola: povolena";
      prubeznaKontrolaPovoleni.CodeValue = (GInt16)1511;
      prubeznaKontrolaPovoleni.ResourceId = (GInt32)10458;
      prubeznaKontrolaPovoleni.k_xml = (GString)"PrubeznaKontrolaPovoleni";
      prubeznaKontrolaPovoleni.priz_prn = (GInt16)0;
      prubeznaKontrolaPovoleni.priz_xml = (GInt16)0;
      PrubeznaKontrolaPovoleni = (WorkflowChangeKind)prubeznaKontrolaPovoleni;

      // Code 1512 with a literal text and ResourceId 10459, flags 0.
      ChangeCategoryDto prubeznaKontrolaZamitnuti = new ChangeCategoryDto();
      prubeznaKontrolaZamitnuti.ChangeCategoryCode = (GInt16)1512;
      prubeznaKontrolaZamitnuti.zmena_ktg_txt = (GString)"Průběžná kontrola: zamítnuta";
      prubeznaKontrolaZamitnuti.CodeValue = (GInt16)1512;
      prubeznaKontrolaZamitnuti.ResourceId = (GInt32)10459;
      prubeznaKontrolaZamitnuti.k_xml = (GString)"PrubeznaKontrolaZamitnuti";
      prubeznaKontrolaZamitnuti.priz_prn = (GInt16)0;
      prubeznaKontrolaZamitnuti.priz_xml = (GInt16)0;
      PrubeznaKontrolaZamitnuti = (WorkflowChangeKind)prubeznaKontrolaZamitnuti;

      // Code 1513 with a literal text and ResourceId 10460, flags 0.
      ChangeCategoryDto prubeznaKontrolaStorno = new ChangeCategoryDto();
      prubeznaKontrolaStorno.ChangeCategoryCode = (GInt16)1513;
      prubeznaKontrolaStorno.zmena_ktg_txt = (GString)"Průběžná kontrola: stornována";
      prubeznaKontrolaStorno.CodeValue = (GInt16)1513;
      prubeznaKontrolaStorno.ResourceId = (GInt32)10460;
      prubeznaKontrolaStorno.k_xml = (GString)"PrubeznaKontrolaStorno";
      prubeznaKontrolaStorno.priz_prn = (GInt16)0;
      prubeznaKontrolaStorno.priz_xml = (GInt16)0;
      PrubeznaKontrolaStorno = (WorkflowChangeKind)prubeznaKontrolaStorno;

      // Code 1514 with a literal text and ResourceId 10461, flags 0.
      ChangeCategoryDto prubeznaKontrolaUkonceniPlatnosti = new ChangeCategoryDto();
      prubeznaKontrolaUkonceniPlatnosti.ChangeCategoryCode = (GInt16)1514;
      prubeznaKontrolaUkonceniPlatnosti.zmena_ktg_txt = (GString)"Průběžná kontrola: ukončena platnost";
      prubeznaKontrolaUkonceniPlatnosti.CodeValue = (GInt16)1514;
      prubeznaKontrolaUkonceniPlatnosti.ResourceId = (GInt32)10461;
      prubeznaKontrolaUkonceniPlatnosti.k_xml = (GString)"PrubeznaKontrolaUkonceniPlatnosti";
      prubeznaKontrolaUkonceniPlatnosti.priz_prn = (GInt16)0;
      prubeznaKontrolaUkonceniPlatnosti.priz_xml = (GInt16)0;
      PrubeznaKontrolaUkonceniPlatnosti = (WorkflowChangeKind)prubeznaKontrolaUkonceniPlatnosti;

      // Code 1600 with a literal text and ResourceId 1341, blank XML label, flags 0.
      ChangeCategoryDto foreignCurrencyRevaluation = new ChangeCategoryDto();
      foreignCurrencyRevaluation.ChangeCategoryCode = (GInt16)1600;
      foreignCurrencyRevaluation.zmena_ktg_txt = (GString)"Přepočet závazků a pohledávek v cizí měně";
      foreignCurrencyRevaluation.CodeValue = (GInt16)1600;
      foreignCurrencyRevaluation.ShortCode = (GString)"";
      foreignCurrencyRevaluation.ResourceId = (GInt32)1341;
      foreignCurrencyRevaluation.k_xml = (GString)" ";
      foreignCurrencyRevaluation.priz_prn = (GInt16)0;
      foreignCurrencyRevaluation.priz_xml = (GInt16)0;
      ForeignCurrencyRevaluation = (WorkflowChangeKind)foreignCurrencyRevaluation;

      // Code 1800 with a literal text and ResourceId 1342, blank XML label, flags 0.
      ChangeCategoryDto treasuryInterface = new ChangeCategoryDto();
      treasuryInterface.ChangeCategoryCode = (GInt16)1800;
      treasuryInterface.zmena_ktg_txt = (GString)"Komunikace se systémem Státní pokladny (IISSP)";
      treasuryInterface.CodeValue = (GInt16)1800;
      treasuryInterface.ShortCode = (GString)"";
      treasuryInterface.ResourceId = (GInt32)1342;
      treasuryInterface.k_xml = (GString)" ";
      treasuryInterface.priz_prn = (GInt16)0;
      treasuryInterface.priz_xml = (GInt16)0;
      TreasuryInterface = (WorkflowChangeKind)treasuryInterface;

      // Code 1810 with a literal text and ResourceId 1343. No ShortCode is assigned, and the XML
      // label is blank.
      ChangeCategoryDto edsSmvsInterface = new ChangeCategoryDto();
      edsSmvsInterface.ChangeCategoryCode = (GInt16)1810;
      edsSmvsInterface.zmena_ktg_txt = (GString)"Komunikace se systémem EDS/SMVS";
      edsSmvsInterface.CodeValue = (GInt16)1810;
      edsSmvsInterface.ResourceId = (GInt32)1343;
      edsSmvsInterface.k_xml = (GString)" ";
      edsSmvsInterface.priz_prn = (GInt16)0;
      edsSmvsInterface.priz_xml = (GInt16)0;
      EdsSmvsInterface = (WorkflowChangeKind)edsSmvsInterface;

      // Code 2000 with a literal text and ResourceId 1344; no ShortCode, blank XML label, flags 0.
      ChangeCategoryDto subjectInsolvency = new ChangeCategoryDto();
      subjectInsolvency.ChangeCategoryCode = (GInt16)2000;
      subjectInsolvency.zmena_ktg_txt = (GString)"Insolvence subjektu na dokladu";
      subjectInsolvency.CodeValue = (GInt16)2000;
      subjectInsolvency.ResourceId = (GInt32)1344;
      subjectInsolvency.k_xml = (GString)" ";
      subjectInsolvency.priz_prn = (GInt16)0;
      subjectInsolvency.priz_xml = (GInt16)0;
      SubjectInsolvency = (WorkflowChangeKind)subjectInsolvency;

      // Code 2030 with a literal text and ResourceId 1345, blank XML label, flags 0.
      ChangeCategoryDto esuIszrCheck = new ChangeCategoryDto();
      esuIszrCheck.ChangeCategoryCode = (GInt16)2030;
      esuIszrCheck.zmena_ktg_txt = (GString)"Kontrola ESU vůči ISZR";
      esuIszrCheck.CodeValue = (GInt16)2030;
      esuIszrCheck.ShortCode = (GString)"";
      esuIszrCheck.ResourceId = (GInt32)1345;
      esuIszrCheck.k_xml = (GString)" ";
      esuIszrCheck.priz_prn = (GInt16)0;
      esuIszrCheck.priz_xml = (GInt16)0;
      EsuIszrCheck = (WorkflowChangeKind)esuIszrCheck;

      // Code 2100 with a literal text and ResourceId 1346, blank XML label, flags 0.
      ChangeCategoryDto informationRequestTaken = new ChangeCategoryDto();
      informationRequestTaken.ChangeCategoryCode = (GInt16)2100;
      informationRequestTaken.zmena_ktg_txt = (GString)"Převzetí žádosti o poskytnutí informací o dokum.";
      informationRequestTaken.CodeValue = (GInt16)2100;
      informationRequestTaken.ShortCode = (GString)"";
      informationRequestTaken.ResourceId = (GInt32)1346;
      informationRequestTaken.k_xml = (GString)" ";
      informationRequestTaken.priz_prn = (GInt16)0;
      informationRequestTaken.priz_xml = (GInt16)0;
      InformationRequestTaken = (WorkflowChangeKind)informationRequestTaken;

      // Code 2200 with a literal text and ResourceId 1347. Named XML label, flags 0, while the
      // 2201 to 2205 entries that follow have flags 1.
      ChangeCategoryDto zadostOKonverzi = new ChangeCategoryDto();
      zadostOKonverzi.ChangeCategoryCode = (GInt16)2200;
      zadostOKonverzi.zmena_ktg_txt = (GString)"Žádost o konverzi";
      zadostOKonverzi.CodeValue = (GInt16)2200;
      zadostOKonverzi.ShortCode = (GString)"";
      zadostOKonverzi.ResourceId = (GInt32)1347;
      zadostOKonverzi.k_xml = (GString)"ZadostOKonverzi";
      zadostOKonverzi.priz_prn = (GInt16)0;
      zadostOKonverzi.priz_xml = (GInt16)0;
      ZadostOKonverzi = (WorkflowChangeKind)zadostOKonverzi;

      // Code 2201 with a literal text and ResourceId 10462; no ShortCode, named XML label, flags
      // 1.
      ChangeCategoryDto zadostOAutorizovanouKonverziDoDatoveZpravy = new ChangeCategoryDto();
      zadostOAutorizovanouKonverziDoDatoveZpravy.ChangeCategoryCode = (GInt16)2201;
      zadostOAutorizovanouKonverziDoDatoveZpravy.zmena_ktg_txt = (GString)"Žádost o autorizovanou konverzi do datové zprávy";
      zadostOAutorizovanouKonverziDoDatoveZpravy.CodeValue = (GInt16)2201;
      zadostOAutorizovanouKonverziDoDatoveZpravy.ResourceId = (GInt32)10462;
      zadostOAutorizovanouKonverziDoDatoveZpravy.k_xml = (GString)"ZadostOAutorizovanouKonverziDoDatoveZpravy";
      zadostOAutorizovanouKonverziDoDatoveZpravy.priz_prn = (GInt16)1;
      zadostOAutorizovanouKonverziDoDatoveZpravy.priz_xml = (GInt16)1;
      ZadostOAutorizovanouKonverziDoDatoveZpravy = (WorkflowChangeKind)zadostOAutorizovanouKonverziDoDatoveZpravy;

      // Code 2202 with a literal text and ResourceId 10463, flags 1.
      ChangeCategoryDto zadostOAutorizovanouKonverziDoListiny = new ChangeCategoryDto();
      zadostOAutorizovanouKonverziDoListiny.ChangeCategoryCode = (GInt16)2202;
      zadostOAutorizovanouKonverziDoListiny.zmena_ktg_txt = (GString)"Žádost o autorizovanou konverzi do listiny";
      zadostOAutorizovanouKonverziDoListiny.CodeValue = (GInt16)2202;
      zadostOAutorizovanouKonverziDoListiny.ResourceId = (GInt32)10463;
      zadostOAutorizovanouKonverziDoListiny.k_xml = (GString)"ZadostOAutorizovanouKonverziDoListiny";
      zadostOAutorizovanouKonverziDoListiny.priz_prn = (GInt16)1;
      zadostOAutorizovanouKonverziDoListiny.priz_xml = (GInt16)1;
      ZadostOAutorizovanouKonverziDoListiny = (WorkflowChangeKind)zadostOAutorizovanouKonverziDoListiny;

      // Code 2203 with a literal text and ResourceId 10464, flags 1.
      ChangeCategoryDto zadostOPrevodDoDigitalniPodoby = new ChangeCategoryDto();
      zadostOPrevodDoDigitalniPodoby.ChangeCategoryCode = (GInt16)2203;
      zadostOPrevodDoDigitalniPodoby.zmena_ktg_txt = (GString)"Žádost o převod dokumentu do digitální podoby";
      zadostOPrevodDoDigitalniPodoby.CodeValue = (GInt16)2203;
      zadostOPrevodDoDigitalniPodoby.ResourceId = (GInt32)10464;
      zadostOPrevodDoDigitalniPodoby.k_xml = (GString)"ZadostOPrevodDoDigitalniPodoby";
      zadostOPrevodDoDigitalniPodoby.priz_prn = (GInt16)1;
      zadostOPrevodDoDigitalniPodoby.priz_xml = (GInt16)1;
      ZadostOPrevodDoDigitalniPodoby = (WorkflowChangeKind)zadostOPrevodDoDigitalniPodoby;

      // Code 2204 with a literal text and ResourceId 10465, flags 1.
      ChangeCategoryDto zadostOPrevodDoAnalogovePodoby = new ChangeCategoryDto();
      zadostOPrevodDoAnalogovePodoby.ChangeCategoryCode = (GInt16)2204;
      zadostOPrevodDoAnalogovePodoby.zmena_ktg_txt = (GString)"Žádost o převod dokumentu do analogové podoby";
      zadostOPrevodDoAnalogovePodoby.CodeValue = (GInt16)2204;
      zadostOPrevodDoAnalogovePodoby.ResourceId = (GInt32)10465;
      zadostOPrevodDoAnalogovePodoby.k_xml = (GString)"ZadostOPrevodDoAnalogovePodoby";
      zadostOPrevodDoAnalogovePodoby.priz_prn = (GInt16)1;
      zadostOPrevodDoAnalogovePodoby.priz_xml = (GInt16)1;
      ZadostOPrevodDoAnalogovePodoby = (WorkflowChangeKind)zadostOPrevodDoAnalogovePodoby;

      // Code 2205 with a literal text and ResourceId 10466, flags 1.
      ChangeCategoryDto zadostOZmenuDatovehoFormatu = new ChangeCategoryDto();
      zadostOZmenuDatovehoFormatu.ChangeCategoryCode = (GInt16)2205;
      zadostOZmenuDatovehoFormatu.zmena_ktg_txt = (GString)"Žádost o změnu datového formátu";
      zadostOZmenuDatovehoFormatu.CodeValue = (GInt16)2205;
      zadostOZmenuDatovehoFormatu.ResourceId = (GInt32)10466;
      zadostOZmenuDatovehoFormatu.k_xml = (GString)"ZadostOZmenuDatovehoFormatu";
      zadostOZmenuDatovehoFormatu.priz_prn = (GInt16)1;
      zadostOZmenuDatovehoFormatu.priz_xml = (GInt16)1;
      ZadostOZmenuDatovehoFormatu = (WorkflowChangeKind)zadostOZmenuDatovehoFormatu;

      // Code 2210 with a literal text and ResourceId 1348, named XML label, flags 0.
      ChangeCategoryDto stornoZadostiOKonverzi = new ChangeCategoryDto();
      stornoZadostiOKonverzi.ChangeCategoryCode = (GInt16)2210;
      stornoZadostiOKonverzi.zmena_ktg_txt = (GString)"Storno žádosti o konverzi";
      stornoZadostiOKonverzi.CodeValue = (GInt16)2210;
      stornoZadostiOKonverzi.ShortCode = (GString)"";
      stornoZadostiOKonverzi.ResourceId = (GInt32)1348;
      stornoZadostiOKonverzi.k_xml = (GString)"StornoZadostiOKonverzi";
      stornoZadostiOKonverzi.priz_prn = (GInt16)0;
      stornoZadostiOKonverzi.priz_xml = (GInt16)0;
      StornoZadostiOKonverzi = (WorkflowChangeKind)stornoZadostiOKonverzi;

      // Code 2220 with a literal text and ResourceId 1349, flags 0. The 2221 to 2225 entries after
      // it use flags 1.
      ChangeCategoryDto konverzeDokumentu = new ChangeCategoryDto();
      konverzeDokumentu.ChangeCategoryCode = (GInt16)2220;
      konverzeDokumentu.zmena_ktg_txt = (GString)"Konverze dokumentu";
      konverzeDokumentu.CodeValue = (GInt16)2220;
      konverzeDokumentu.ShortCode = (GString)"";
      konverzeDokumentu.ResourceId = (GInt32)1349;
      konverzeDokumentu.k_xml = (GString)"KonverzeDokumentu ";
      konverzeDokumentu.priz_prn = (GInt16)0;
      konverzeDokumentu.priz_xml = (GInt16)0;
      KonverzeDokumentu = (WorkflowChangeKind)konverzeDokumentu;

      // Code 2221 with a literal text and ResourceId 10467; no ShortCode, flags 1.
      ChangeCategoryDto autorizovanaKonverzeDoDatoveZpravy = new ChangeCategoryDto();
      autorizovanaKonverzeDoDatoveZpravy.ChangeCategoryCode = (GInt16)2221;
      autorizovanaKonverzeDoDatoveZpravy.zmena_ktg_txt = (GString)"Provedení autorizované konverze do datové zprávy";
      autorizovanaKonverzeDoDatoveZpravy.CodeValue = (GInt16)2221;
      autorizovanaKonverzeDoDatoveZpravy.ResourceId = (GInt32)10467;
      autorizovanaKonverzeDoDatoveZpravy.k_xml = (GString)"AutorizovanaKonverzeDoDatoveZpravy";
      autorizovanaKonverzeDoDatoveZpravy.priz_prn = (GInt16)1;
      autorizovanaKonverzeDoDatoveZpravy.priz_xml = (GInt16)1;
      AutorizovanaKonverzeDoDatoveZpravy = (WorkflowChangeKind)autorizovanaKonverzeDoDatoveZpravy;

      // Code 2222 with a literal text and ResourceId 10468, flags 1.
      ChangeCategoryDto autorizovanaKonverzeDoListiny = new ChangeCategoryDto();
      autorizovanaKonverzeDoListiny.ChangeCategoryCode = (GInt16)2222;
      autorizovanaKonverzeDoListiny.zmena_ktg_txt = (GString)"Provedení autorizované konverze do listiny";
      autorizovanaKonverzeDoListiny.CodeValue = (GInt16)2222;
      autorizovanaKonverzeDoListiny.ResourceId = (GInt32)10468;
      autorizovanaKonverzeDoListiny.k_xml = (GString)"AutorizovanaKonverzeDoListiny";
      autorizovanaKonverzeDoListiny.priz_prn = (GInt16)1;
      autorizovanaKonverzeDoListiny.priz_xml = (GInt16)1;
      AutorizovanaKonverzeDoListiny = (WorkflowChangeKind)autorizovanaKonverzeDoListiny;

      // Code 2223 with a literal text and ResourceId 10469, flags 1.
      ChangeCategoryDto prevodDoDigitalniPodoby = new ChangeCategoryDto();
      prevodDoDigitalniPodoby.ChangeCategoryCode = (GInt16)2223;
      prevodDoDigitalniPodoby.zmena_ktg_txt = (GString)"Provedení převodu dokumentu do digitální podoby";
      prevodDoDigitalniPodoby.CodeValue = (GInt16)2223;
      prevodDoDigitalniPodoby.ResourceId = (GInt32)10469;
      prevodDoDigitalniPodoby.k_xml = (GString)"PrevodDoDigitalniPodoby";
      prevodDoDigitalniPodoby.priz_prn = (GInt16)1;
      prevodDoDigitalniPodoby.priz_xml = (GInt16)1;
      PrevodDoDigitalniPodoby = (WorkflowChangeKind)prevodDoDigitalniPodoby;

      // Code 2224 with a literal text and ResourceId 10470, flags 1.
      ChangeCategoryDto prevodDoAnalogovePodoby = new ChangeCategoryDto();
      prevodDoAnalogovePodoby.ChangeCategoryCode = (GInt16)2224;
      prevodDoAnalogovePodoby.zmena_ktg_txt = (GString)"Provedení převodu dokumentu do analogové podoby";
      prevodDoAnalogovePodoby.CodeValue = (GInt16)2224;
      prevodDoAnalogovePodoby.ResourceId = (GInt32)10470;
      prevodDoAnalogovePodoby.k_xml = (GString)"PrevodDoAnalogovePodoby";
      prevodDoAnalogovePodoby.priz_prn = (GInt16)1;
      prevodDoAnalogovePodoby.priz_xml = (GInt16)1;
      PrevodDoAnalogovePodoby = (WorkflowChangeKind)prevodDoAnalogovePodoby;

      // Code 2225 with a literal text and ResourceId 10471, flags 1.
      ChangeCategoryDto zmenaDatovehoFormatu = new ChangeCategoryDto();
      zmenaDatovehoFormatu.ChangeCategoryCode = (GInt16)2225;
      zmenaDatovehoFormatu.zmena_ktg_txt = (GString)"Provedení změny datového formátu";
      zmenaDatovehoFormatu.CodeValue = (GInt16)2225;
      zmenaDatovehoFormatu.ResourceId = (GInt32)10471;
      zmenaDatovehoFormatu.k_xml = (GString)"ZmenaDatovehoFormatu";
      zmenaDatovehoFormatu.priz_prn = (GInt16)1;
      zmenaDatovehoFormatu.priz_xml = (GInt16)1;
      ZmenaDatovehoFormatu = (WorkflowChangeKind)zmenaDatovehoFormatu;

      // Code 2400 with a literal text and ResourceId 1350, named XML label, flags 0.
      ChangeCategoryDto evidenceSkod = new ChangeCategoryDto();
      evidenceSkod.ChangeCategoryCode = (GInt16)2400;
      evidenceSkod.zmena_ktg_txt = (GString)"Evidence škod";
      evidenceSkod.CodeValue = (GInt16)2400;
      evidenceSkod.ShortCode = (GString)"";
      evidenceSkod.ResourceId = (GInt32)1350;
      evidenceSkod.k_xml = (GString)"EvidenceSkod";
      evidenceSkod.priz_prn = (GInt16)0;
      evidenceSkod.priz_xml = (GInt16)0;
      EvidenceSkod = (WorkflowChangeKind)evidenceSkod;

      // Code 3000 with a literal text and ResourceId 10472. Neither CodeValue nor ShortCode is
      // assigned, so both keep their initial values. Blank XML label, flags 0.
      ChangeCategoryDto informationNote = new ChangeCategoryDto();
      informationNote.ChangeCategoryCode = (GInt16)3000;
      informationNote.zmena_ktg_txt = (GString)"Informace";
      informationNote.ResourceId = (GInt32)10472;
      informationNote.k_xml = (GString)" ";
      informationNote.priz_prn = (GInt16)0;
      informationNote.priz_xml = (GInt16)0;
      InformationNote = (WorkflowChangeKind)informationNote;

      // Code 3001 without a CodeValue, ResourceId 10473 and a literal text. Its named XML label
      // goes with flags 1, unlike the rest of the 3000 run.
      ChangeCategoryDto servisniZasah = new ChangeCategoryDto();
      servisniZasah.ChangeCategoryCode = (GInt16)3001;
      servisniZasah.zmena_ktg_txt = (GString)"Servisní zásah";
      servisniZasah.ResourceId = (GInt32)10473;
      servisniZasah.k_xml = (GString)"ServisniZasah";
      servisniZasah.priz_prn = (GInt16)1;
      servisniZasah.priz_xml = (GInt16)1;
      ServisniZasah = (WorkflowChangeKind)servisniZasah;

      // Code 3002 without a CodeValue, ResourceId 10474, blank XML label, flags 0.
      ChangeCategoryDto handedForExecution = new ChangeCategoryDto();
      handedForExecution.ChangeCategoryCode = (GInt16)3002;
      handedForExecution.zmena_ktg_txt = (GString)"Předáno k realizaci";
      handedForExecution.ResourceId = (GInt32)10474;
      handedForExecution.k_xml = (GString)" ";
      handedForExecution.priz_prn = (GInt16)0;
      handedForExecution.priz_xml = (GInt16)0;
      HandedForExecution = (WorkflowChangeKind)handedForExecution;

      // Code 3003 without a CodeValue, ResourceId 10475, named XML label, flags 0.
      ChangeCategoryDto vraceno = new ChangeCategoryDto();
      vraceno.ChangeCategoryCode = (GInt16)3003;
      vraceno.zmena_ktg_txt = (GString)"Vráceno";
      vraceno.ResourceId = (GInt32)10475;
      vraceno.k_xml = (GString)"Vraceno";
      vraceno.priz_prn = (GInt16)0;
      vraceno.priz_xml = (GInt16)0;
      Vraceno = (WorkflowChangeKind)vraceno;

      // Code 3004 without a CodeValue, ResourceId 10476, blank XML label, flags 0.
      ChangeCategoryDto yearEndCloseError = new ChangeCategoryDto();
      yearEndCloseError.ChangeCategoryCode = (GInt16)3004;
      yearEndCloseError.zmena_ktg_txt = (GString)"Chyba roční uzávěrky";
      yearEndCloseError.ResourceId = (GInt32)10476;
      yearEndCloseError.k_xml = (GString)" ";
      yearEndCloseError.priz_prn = (GInt16)0;
      yearEndCloseError.priz_xml = (GInt16)0;
      YearEndCloseError = (WorkflowChangeKind)yearEndCloseError;

      // Code and CodeValue 3110 with a literal text. Neither ShortCode nor ResourceId is assigned,
      // so both keep their initial values.
      ChangeCategoryDto pripojeniElSouboruNaKartuMAJ = new ChangeCategoryDto();
      pripojeniElSouboruNaKartuMAJ.ChangeCategoryCode = (GInt16)3110;
      pripojeniElSouboruNaKartuMAJ.zmena_ktg_txt = (GString)"Připojení el. souboru na majetkovou kartu";
      pripojeniElSouboruNaKartuMAJ.CodeValue = (GInt16)3110;
      pripojeniElSouboruNaKartuMAJ.k_xml = (GString)"PripojeniElSouboruNaKartuMAJ";
      pripojeniElSouboruNaKartuMAJ.priz_prn = (GInt16)0;
      pripojeniElSouboruNaKartuMAJ.priz_xml = (GInt16)0;
      PripojeniElSouboruNaKartuMAJ = (WorkflowChangeKind)pripojeniElSouboruNaKartuMAJ;

      // Code and CodeValue 5000 with a literal text and ResourceId 1351. The ShortCode is a single
      // space, the XML label is named, and both flags are 0. This is the last assignment, after
      // which every static field is set.
      ChangeCategoryDto uzivatelskyZaznamHistorie = new ChangeCategoryDto();
      uzivatelskyZaznamHistorie.ChangeCategoryCode = (GInt16)5000;
      uzivatelskyZaznamHistorie.zmena_ktg_txt = (GString)"Uživatelský záznam historie";
      uzivatelskyZaznamHistorie.CodeValue = (GInt16)5000;
      uzivatelskyZaznamHistorie.ShortCode = (GString)" ";
      uzivatelskyZaznamHistorie.ResourceId = (GInt32)1351;
      uzivatelskyZaznamHistorie.k_xml = (GString)"UzivatelskyZaznamHistorie";
      uzivatelskyZaznamHistorie.priz_prn = (GInt16)0;
      uzivatelskyZaznamHistorie.priz_xml = (GInt16)0;
      UzivatelskyZaznamHistorie = (WorkflowChangeKind)uzivatelskyZaznamHistorie;
    }
    
    /// <summary>
    /// Mirrors, in the same ascending order, the ChangeCategoryCode of each record built above
    /// rather than its CodeValue; Zalozeni is 1010 here, not 10. The short backing type keeps every
    /// member within 16 bits, matching the GInt16 value. A new kind needs a field, a constructor
    /// block and a member here, all using the same code.
    /// </summary>
    public enum Enum : short {
      /// <summary>
      /// Value 0 matches the Unspecified record. Converting Enum.Unspecified goes through
      /// FindByValue with 0 and yields that shared instance when the base lookup finds it.
      /// </summary>
      Unspecified                                    =     0,
      Storno                                         =    30,
      StornoSystem                                   =    35,
      Vyrizeni                                       =    50,
      ZruseniVyrizeni                                =    52,
      VlozeniDoSpisu                                 =    55,
      DuplicateFile                                  =    57,
      VytvoreniSpisu                                 =    60,
      PripojeniCJ                                    =    65,
      VyjmutiZeSpisu                                 =    70,
      ZmenaPristupu                                  =    82,
      ZruseniVyrizeniCj                              =   101,
      VyrizeniCJ                                     =   105,
      ZruseniVyrizujicihoDokumentuSpisu              =   130,
      Ztraceni                                       =   140,
      Nalezeni                                       =   150,
      ZastaveniVyrizovani                            =   160,
      ObnoveniVyrizovani                             =   170,
      Dispatched                                     =   175,
      PresunObsahuSpisu                              =   180,
      OdeslanoJakoOriginal                           =   185,
      NabytiPravniMoci                               =   190,
      ZruseniUzavreni                                =   232,
      PostoupeniAgende                               =   280,
      VraceniZAgendy                                 =   290,
      EvidencePrilohy                                =   300,
      NedokladovaneOdeslani                          =   308,
      OdeslaniInformaciODokumentuZud                 =   310,
      OdeslaniKomponentZud                           =   312,
      Zobrazeni                                      =   318,
      ZobrazeniKomponenty                            =   322,
      OdstraneniKomponenty                           =   324,
      ZneaktivneniKomponenty                         =   326,
      ZmenaHlavniKomponenty                          =   327,
      ZamknutiProEditaciKomponenty                   =   328,
      OdemknutiProEditaciKomponenty                  =   330,
      ZnovupripojeniHlavniKomponenty                 =   331,
      PripojeniHlavniKomponenty                      =   332,
      PripojeniVerzeHlavniKomponenty                 =   333,
      PripojeniKomponenty                            =   334,
      ZnovupripojeniKomponenty                       =   335,
      KonverzeHlavniKomponentyDoPdfA                 =   336,
      NastaveniHlavniKomponenty                      =   337,
      KonverzeKomponentyDoPdfA                       =   338,
      ReattachComponentSigned                        =   339,
      PripojeniPodpisu                               =   340,
      PripojeniRazitka                               =   341,
      AttachSignatureAlt1                            =   342,
      AttachStampAlt1                                =   343,
      PripojeniPodpisuARazitka                       =   344,
      AttachSignatureAndStampAlt                     =   346,
      AttachSignatureAlt2                            =   350,
      KompletacePodpisuKomponenty                    =   351,
      AttachStampAlt2                                =   352,
      AttachSignatureAlt3                            =   356,
      CompleteSignatureComponentAlt                  =   357,
      AttachStampAlt3                                =   358,
      ZmenaFormy                                     =   360,
      NastaveniPriznakuPlatnaArchivniKomponenty      =   362,
      OznaceniKomponentyPdfA                         =   364,
      SystemovaZmenaNazvuKomponenty                  =   365,
      ZmenaNazvuKomponenty                           =   366,
      ChangeComponentNameAlt                         =   368,
      UpravaMetadatPodani                            =   374,
      TiskHlavniKomponenty                           =   380,
      TiskKomponenty                                 =   381,
      ZadaniDuvoduZobrazeniHlavniKomponenty          =   390,
      ZadaniDuvoduZobrazeniKomponenty                =   392,
      PripojeniPeceti                                =   397,
      ZobrazeniNeverejneho                           =   400,
      ViewAlt                                        =   410,
      ExportKomponent                                =   420,
      ExportDleNs                                    =   430,
      Export                                         =   432,
      ImportDleNs                                    =   440,
      Prenos                                         =   442,
      PrenosPotvrzeni                                =   444,
      Ztvarneni                                      =   446,
      NavrhZverejneniNaUredniDesku                   =   448,
      ZmenaNavrhuZverejneniNaUredniDesku             =   449,
      ZverejneniNaUredniDesku                        =   450,
      ZmenaZverejneniNaUredniDesku                   =   452,
      SejmjutiZUredniDesky                           =   455,
      StornoZverejneniNaUredniDesku                  =   458,
      ZverejneniKomponenty                           =   460,
      OznaceniKomponentyKeZverejneni                 =   462,
      ZruseniOznaceniKomponentyKeZverejneni          =   464,
      MarkNotForPublication                          =   465,
      AnonymizaceHlavniKomponenty                    =   466,
      AnonymizaceKomponenty                          =   468,
      OznaceniKomponentyNezverejnovat                =   469,
      PridaniOpravneniIRP                            =   470,
      ZmenaOpravneniIRP                              =   472,
      OdstraneniOpravneniIRP                         =   474,
      UzivatelskyZaznam                              =   500,
      Skartace                                       =   510,
      PozastaveniSkartacniOperace                    =   512,
      ObnoveniSkartacniOperace                       =   514,
      ZmenaSpousteciUdalosti                         =   516,
      PredanoArchivuKUlozeni                         =   520,
      ZarazeniDoSkartacnihoNavrhu                    =   523,
      VyrazeniZeSkartacnihoNavrhu                    =   525,
      Delimitace                                     =   530,
      UspesneUlozenoVDa                              =   532,
      OdmitnutoDa                                    =   534,
      VypujceniZeSpisovny                            =   540,
      VraceniDoSpisovny                              =   550,
      KontrolaMetadat                                =   560,
      KontrolaKomponent                              =   570,
      GenerovaniSIP                                  =   580,
      PripojeniKlicovehoSlova                        =   600,
      OdebraniKlicovehoSlova                         =   610,
      /// <summary>
      /// Members from here are 1000 and up. They still equal ChangeCategoryCode, even where the
      /// record's CodeValue is the code minus 1000 or 0.
      /// </summary>
      OdebraniVlastnictvi                            =  1000,
      Zalozeni                                       =  1010,
      CreateAlt                                      =  1012,
      Uprava                                         =  1020,
      EditPartial                                    =  1021,
      EditPartialAlt                                 =  1022,
      Schvaleni                                      =  1030,
      ZruseniSchvaleni                               =  1032,
      ApprovalPending                                =  1033,
      ApprovalNoted                                  =  1034,
      ApprovalAltFlow                                =  1035,
      ApprovalLocked                                 =  1040,
      ApprovalRetracted                              =  1041,
      Uctovani                                       =  1050,
      AccountingAlt                                  =  1051,
      Uzavreni                                       =  1060,
      StornoAccounting                               =  1070,
      ZruseniStorna                                  =  1072,
      Prideleni                                      =  1080,
      Predani                                        =  1090,
      ZamitnutiPrevzeti                              =  1094,
      CrossReferenceSet                              =  1100,
      KrizovyOdkazVznik                              =  1104,
      KrizovyOdkazZmena                              =  1106,
      KrizovyOdkazZruseni                            =  1110,
      TransferAlt                                    =  1120,
      EditAlt                                        =  1130,
      PrevzetiNaSpisovnu                             =  1140,
      LikvidaceMylnePlatby                           =  1150,
      VraceniZeSpisovny                              =  1160,
      SuspendedAlt1                                  =  1180,
      SuspendedAlt2                                  =  1182,
      SuspendedAlt3                                  =  1184,
      SetTerminationDate                             =  1190,
      ZruseniPresunuObsahuSpisu                      =  1200,
      ZmenaKomponenty                                =  1210,
      ZmenaAgendy                                    =  1220,
      ComponentStateAlt                              =  1230,
      ZobrazeniHlavniKomponenty                      =  1240,
      ComponentChangeAlt                             =  1250,
      OznaceniKomponentyProEPK                       =  1252,
      ZruseniOznaceniKomponentyProEPK                =  1254,
      ClearMarkAlt                                   =  1260,
      ZalozeniZVE                                    =  1300,
      ZmenaZVE                                       =  1310,
      PridaniPrilohyZVE                              =  1320,
      DuvodNEZVE                                     =  1340,
      ZverejneniProtistranou                         =  1350,
      VlozeniZadostiEPK                              =  1400,
      VyrizeniZadostiEPK                             =  1410,
      VlozeniVyrizujiciKomponentyEPK                 =  1412,
      ZamitnutiZadostiEPK                            =  1420,
      ZruseniZadostiEPK                              =  1430,
      ZneplatneniZadostiEPK                          =  1440,
      VytvoreniPredpisuEPK                           =  1450,
      VlozeniPredpisuEPK                             =  1460,
      ChangePriorityEPK                              =  1462,
      FinancniKontrolaZahajeni                       =  1470,
      FinancniKontrolaPovoleni                       =  1471,
      FinancniKontrolaZamitnuti                      =  1472,
      FinancniKontrolaStorno                         =  1473,
      FinancniKontrolaUkonceniPlatnosti              =  1474,
      VyrizeniPredpisuEPK                            =  1480,
      UcetniKontrolaZahajeni                         =  1490,
      UcetniKontrolaPovoleni                         =  1491,
      UcetniKontrolaZamitnuti                        =  1492,
      UcetniKontrolaStorno                           =  1493,
      UcetniKontrolaUkonceniPlatnosti                =  1494,
      Zniceni                                        =  1500,
      PrubeznaKontrolaZahajeni                       =  1510,
      PrubeznaKontrolaPovoleni                       =  1511,
      PrubeznaKontrolaZamitnuti                      =  1512,
      PrubeznaKontrolaStorno                         =  1513,
      PrubeznaKontrolaUkonceniPlatnosti              =  1514,
      ForeignCurrencyRevaluation                     =  1600,
      TreasuryInterface                              =  1800,
      EdsSmvsInterface                               =  1810,
      SubjectInsolvency                              =  2000,
      EsuIszrCheck                                   =  2030,
      InformationRequestTaken                        =  2100,
      ZadostOKonverzi                                =  2200,
      ZadostOAutorizovanouKonverziDoDatoveZpravy     =  2201,
      ZadostOAutorizovanouKonverziDoListiny          =  2202,
      ZadostOPrevodDoDigitalniPodoby                 =  2203,
      ZadostOPrevodDoAnalogovePodoby                 =  2204,
      ZadostOZmenuDatovehoFormatu                    =  2205,
      StornoZadostiOKonverzi                         =  2210,
      KonverzeDokumentu                              =  2220,
      AutorizovanaKonverzeDoDatoveZpravy             =  2221,
      AutorizovanaKonverzeDoListiny                  =  2222,
      PrevodDoDigitalniPodoby                        =  2223,
      PrevodDoAnalogovePodoby                        =  2224,
      ZmenaDatovehoFormatu                           =  2225,
      EvidenceSkod                                   =  2400,
      InformationNote                                =  3000,
      ServisniZasah                                  =  3001,
      HandedForExecution                             =  3002,
      Vraceno                                        =  3003,
      YearEndCloseError                              =  3004,
      PripojeniElSouboruNaKartuMAJ                   =  3110,
      /// <summary>
      /// The final value of 5000 is far below the short limit of 32767, so there is room for more
      /// codes.
      /// </summary>
      UzivatelskyZaznamHistorie                      =  5000, 
    }

    /// <summary>
    /// Creates an instance with no Meta. ToString then uses the base text, and nothing adds the
    /// instance to the catalogue.
    /// </summary>
    public WorkflowChangeKind() { }
    /// <summary>
    /// Wraps a raw code without a record. The conversions from short and GInt16 use it when
    /// FindByValue finds no listed instance, so the result has a null Meta.
    /// </summary>
    public WorkflowChangeKind(GInt16 value) : base(value) { }
    
    /// <summary>
    /// Casts the member to its short value and then applies the short conversion, so FindByValue
    /// receives the boxed code. For example, Enum.Zalozeni becomes 1010, and the lookup uses 1010,
    /// never CodeValue 10.
    /// </summary>
    public static implicit operator WorkflowChangeKind(WorkflowChangeKind.Enum e) { return (WorkflowChangeKind)(short)e; }
    /// <summary>
    /// Returns the listed instance when FindByValue matches the number. For an unlisted number (for
    /// example, 7) it returns a fresh instance with no Meta, whose ToString gives the base text.
    /// </summary>
    public static implicit operator WorkflowChangeKind(short s) { return FindByValue((object)s) ?? new WorkflowChangeKind((GInt16)s); }
    /// <summary>
    /// Casts the argument to GDbType and passes its DbValue to FindByValue, unlike the short path,
    /// which boxes the number directly. When nothing matches, it wraps the same GInt16 in a new
    /// instance with no Meta.
    /// </summary>
    public static implicit operator WorkflowChangeKind(GInt16 s) { return FindByValue((object)((GDbType)s).DbValue) ?? new WorkflowChangeKind(s); }
    
    /// <summary>
    /// Returns the display text fixed when the catalogue was built. A kind that is not listed has
    /// no Meta and gives the base text.
    /// </summary>
    public override string ToString() => Meta == null ? base.ToString() : (string)Meta.zmena_ktg_txt;

    /// <summary>
    /// Reads meta.ChangeCategoryCode while building the base call, so a null record throws a
    /// NullReferenceException before Meta is set. Otherwise the instance value is that code and the
    /// record becomes Meta.
    /// </summary>
    protected WorkflowChangeKind(ChangeCategoryDto meta) : base(meta.ChangeCategoryCode) { Meta = meta; }
    
    /// <summary>
    /// Each call builds a new instance, so converting the same record twice gives two distinct
    /// objects sharing one Meta. The static constructor relies on this to create each catalogue
    /// entry exactly once.
    /// </summary>
    public static implicit operator WorkflowChangeKind(ChangeCategoryDto d) { return new WorkflowChangeKind(d); }    
  }
}
