/*
 * Builds METS archival packages (SIP, AIP or DIP) around NSESSS records metadata, zips them with
 * their component files, signs and validates them, and records the result in the database. The
 * main path runs through GenerateSip. JeSpis and GenerateDataSet load the entity, and
 * GenerateSipMetadata has a stored procedure produce the NSESSS XML. CreateMETSDocument then wraps
 * that XML in METS with a structMap, TP transaction-log sections and optional PREMIS technical
 * metadata. The folder is then signed, validated against embedded schemas, zipped and stored.
 * Instance fields carry state between these steps (detected NSESSS version, namespace prefixes,
 * used file IDs, component files on disk, root identifiers), so one instance builds one package at
 * a time in that order; further public methods verify package signatures, re-timestamp signed XML
 * and check the signing configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Microsoft.Win32;
using Telvovio.DocConv.Common;
using static Telvovio.DocConv.Common.GDroidDS;
using Telvovio.Ele.Interface;
using Telvovio.Esu.Server;
using Telvovio.Gin.Interface;
using static Telvovio.Gin.Interface.GGinsfspDataSet;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
using NsesssTrp = Telvovio.Wfl.Interface.NsesssTrp;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Zajistuje generovani xml odpovidajiciho schematu MVCR, 
  /// nacitani xml a ukladani datasetu.
  /// </summary>
  public class GSip : GAppLogic, IGSip
  {
    #region Konstanty
    /// <summary>
    /// Suffix inserted between the package ID and ".zip" when GenerateSip names the archive; the
    /// folder that holds mets.xml inside the archive is named by the same text without ".zip".
    /// </summary>
    private const string KoncovkaSouboruVZipu = "";
    /// <summary>
    /// Cesta ke schematu Mets v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string MetsSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.Telvovio.Wfl.Server.MetsSchema.xsd";
    /// <summary>
    /// Cesta ke schematu Nsesss verze 1.0 v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string NsesssV1SchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.Telvovio.Wfl.Server.NsesssSchema1.xsd";
    /// <summary>
    /// Cesta ke schematu Nsesss verze 2.0 v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string NsesssV2SchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.Telvovio.Wfl.Server.NsesssSchema2.xsd";
    /// <summary>
    /// Cesta ke schematu Nsesss verze 3.0 v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string NsesssV3SchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.Telvovio.Wfl.Server.NsesssSchema3.xsd";
    /// <summary>
    /// Cesta ke schematu ess.xsd v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string EssSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.ess.xsd";
    /// <summary>
    /// Cesta ke schematu dmBaseTypes.xsd v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string DmBaseTypesSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.dmBaseTypes.xsd";
    /// <summary>
    /// Cesta ke schematu nsesss-TrP.xsd v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string NsesssTrPSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.nsesss-TrP.xsd";
    /// <summary>
    /// Cesta ke schematu Premis v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string PremisSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.Telvovio.Wfl.Server.PremisSchema.xsd";
    /// <summary>
    /// Cesta ke schematu XLink v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string XLinkSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.Telvovio.Wfl.Server.XLinkSchema.xsd";
    /// <summary>
    /// Cesta ke schematu XmlSignature v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string XmlSignatureSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.xmldsig-core-schema.xsd";
    /// <summary>
    /// Cesta ke schematu OaiDublinCore v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string OaiDcSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.oai_dc.xsd";
    /// <summary>
    /// Cesta ke schematu DcElements v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string SimpleDcSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.simpledc20021212.xsd";
    /// <summary>
    /// Cesta ke schematu ModsMetadata v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string ModsSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.mods.xsd";
    /// <summary>
    /// Cesta ke schematu XmlBasic v namespacu Telvovio.Wfl.Server.
    /// </summary>
    public const string XmlBasicSchemaPath = "Telvovio.Wfl.Server.Ostatni.Mets.xml_basic.xsd";
    /// <summary>
    /// METS version written into the RECORDSTATUS text that ConstructVersionString builds for the
    /// header.
    /// </summary>
    private const string m_sMetsVersion = "1.9";

    /// <summary>
    /// Version labels written to MDTYPEVERSION of the dmdSec; GenerateElementsDmdSec picks one by
    /// the NSESSS namespace of the first metadata root. CreateTpSec always uses the 1.0 label for
    /// TP sections.
    /// </summary>
    private const string m_sNsesssV1CisloVerze = "1.0";
    private const string m_sNsesssV2CisloVerze = "2.0";
    private const string m_sNsesssV3CisloVerze = "3.0";
    private const string m_sNsesssV4CisloVerze = "4.0";
    /// <summary>
    /// Generator label that ConstructVersionString places after "Generator-" in the header.
    /// </summary>
    private const string m_sGeneratorVersion = "2018.05.24";

    /// <summary>
    /// Used both as the TYPE of every component div in the structMap and as the argument name
    /// reported when a component node is null.
    /// </summary>
    private const string m_StructMapKomponenta = "komponenta";
    #endregion
    #region Atributy
    /// <summary>
    /// NSESSS version 1 to 4, detected from the namespace of the first metadata root in
    /// CreateMETSDocument and GenerateElementsDmdSec. It stays at its previous value (3 on a fresh
    /// instance) when no known namespace matches, and it decides which namespace
    /// GetMetsAndNsesssNamespacePrefixes looks up.
    /// </summary>
    private int m_sNsesssVersion = 3;
    /// <summary>
    /// Set by JeSpis before the package is built; it chooses between the spis path (GetDivsForSpis)
    /// and the document path (GetStructMapsForDocuments) and makes GenerateDataSet gather the
    /// documents of the spis.
    /// </summary>
    private bool m_bJeSpis;
    /// <summary>
    /// Set by GenerateDataSet from s_fyz; true when that column is 2.
    /// </summary>
    private bool m_bJeFyzicky;
    /// <summary>
    /// Filled by GenerateDataSet; its first row supplies dat_pod as the start date of TP logs, and
    /// every reader falls back to the current time when the value cannot be converted.
    /// </summary>
    private DataTable m_oInfoOPisemnosti;
    private MetsDS m_oMetsDataSet=new MetsDS();
    private SeznamPrilohPisemnostiDataSet m_oSeznamPrilohPisemnostiDataSet=new SeznamPrilohPisemnostiDataSet();
    /// <summary>
    /// Log written by every generation step, including caught exceptions before they are wrapped or
    /// rethrown.
    /// </summary>
    private GSipLog m_oSipLog = new GSipLog("SIP");
    /// <summary>
    /// Set only by the overload of CreateMETSDocument that takes a prepared GMetsBalicek.
    /// </summary>
    private GMetsContext m_oMetsContext;
    /// <summary>
    /// Set by the second query in JeSpis and by GenerateDataSet. Zero makes GenerateTpMetadata read
    /// the start date from the workflow detail; any other value makes it read dat_pod from
    /// m_oInfoOPisemnosti.
    /// </summary>
    private GInt16 m_PrizNeevid = new GInt16(0);
    private GWflElObraz m_oGWflElObraz = new GWflElObraz();
    /// <summary>
    /// Recipient type, read from spi_gdu_kds_typ by the default constructor. It decides whether the
    /// package ID reuses id_ext_spi (DSA), whether technical metadata is appended, whether mets.xml
    /// gets an enveloped signature (NaseKDS) and whether file hrefs are filled.
    /// </summary>
    public TypGenerovanehoBalickuDlePrijemce TypDlePrijemce;
    /// <summary>
    /// Package kind written as verze_sip into the spihvsa history row when the package is stored.
    /// </summary>
    public TypSipBalicku m_eTypBalickuSpicsip = TypSipBalicku.SipVypravny;
    /// <summary>
    /// Sequence number returned by the stored procedure in GenerateSipMetadata; it keys the
    /// temporary export data, which that method deletes in its finally block.
    /// </summary>
    public GInt32 SipPorCislo;
    /// <summary>
    /// Prefixes start at these defaults; GetMetsAndNsesssNamespacePrefixes replaces the METS and
    /// NSESSS ones with the prefixes declared in the metadata and falls back to the same defaults
    /// when none is declared.
    /// </summary>
    private string m_sNsesssPrefix = "nsesss";//vychozi prefix; defaultni jmenny prostor nsesss
    private string m_sMETSPrefix = "mets";//vychozi prefix
    private string m_sPremisPrefix = "premis";//vychozi prefix
    private string m_sXlinkPrefix = "xlink";//vychozi prefix
    /// <summary>
    /// Identifier of the root entity; ZaznamenatElektronickySoubor uses it to name a fallback temp
    /// folder when the folder it was given does not exist.
    /// </summary>
    private string m_sIdRootEnt = "";
    /// <summary>
    /// File IDs already used in this package; CheckFileId reads it to make new IDs unique, and
    /// CreateMETSDocument clears it at the start of each package. An ID is added only after its
    /// file was recorded successfully.
    /// </summary>
    private List<string> m_oPouziteIdentifikatoryFileId = new List<string>();
    private GWflEle m_oGWflEle = new GWflEle();
    /// <summary>
    /// Each fileType written to the package mapped to its path on disk. CreateTechMd matches GDroid
    /// rows against the keys and sets their ADMID, so CreateMETSDocument clears the map only after
    /// the technical metadata is built.
    /// </summary>
    private Dictionary<fileType, string> m_oElektronickeSoubory = new Dictionary<fileType, string>();
    private GString m_oIxsSu=GString.Null;
    /// <summary>
    /// Root entity identifiers collected while the structMap is built (spis roots, or all documents
    /// when there is no spis node); GenerateSip clears it before each package and hands it to the
    /// result as Roots.
    /// </summary>
    private List<GString> m_Roots = new List<GString>();

    /// <summary>
    /// Priznak, zda se maji v balicku vkladat soubory dokumentu.
    /// </summary>
    public bool VkladatSoubory
    {
      get=> m_bVkladatSoubory;
      set=>m_bVkladatSoubory=value;
    }
    /// <summary>
    /// When false, ZaznamenatElektronickySoubor does not write component files and
    /// CreateMETSDocument labels the package as one for a disposal procedure.
    /// </summary>
    private bool m_bVkladatSoubory = true;

    /// <summary>
    /// Turns on PREMIS technical metadata and the premis namespace; CreateTechMd and
    /// GenerateElementFileSec also accept the gin_sip_genmeta parameter on its own as a switch.
    /// </summary>
    public bool GenerovatMetadataSouboru;
    /// <summary>
    /// SIP, AIP or DIP; chooses the METS LABEL, which certificate parameter PodepsatXmlDokument
    /// reads, and for AIP the external-ID mapping in GetDmdidFromKomponenta.
    /// </summary>
    public TypGenerovanehoBalicku TypBalicku;
    /// <summary>
    /// Folder inside the package that holds component files; FLocat hrefs are built relative to it
    /// with a backslash separator.
    /// </summary>
    private const string m_KomponentyAdrName = "komponenty";
    #endregion

    #region Metody
    #region Konstruktory

    /// <summary>
    /// Konstruktor třídy GSip.
    /// </summary>
    public GSip()
    {
      //vychozi priznak pro generovani dle prijemce
      TypDlePrijemce = (TypGenerovanehoBalickuDlePrijemce)Configuration.GetDatabaseParameter("spi_gdu_kds_typ", 0);

      // Both settings come from database parameters; gin_sip_genmeta counts as on only when it
      // equals 1, and an absent value defaults to 0, which is off.
      GenerovatMetadataSouboru = (Configuration.GetDatabaseParameter("gin_sip_genmeta", 0) == 1);
    }

    /// <summary>
    /// Kopirovaci konstruktor z existujici instance.
    /// </summary>
    public GSip(GSip inst)
    {
      // Only these four settings are copied; the NSESSS version, prefixes, collected files, roots
      // and other per-package state start fresh, and VkladatSoubory returns to its initial value
      // of true.
      SipPorCislo = inst.SipPorCislo;
      GenerovatMetadataSouboru = inst.GenerovatMetadataSouboru;
      TypBalicku = inst.TypBalicku;
      TypDlePrijemce = inst.TypDlePrijemce;
    }
    #endregion

    /// <summary>
    /// Vytvari xml dle schematu MVCR.
    /// </summary>
    /// <param name="sipMD">Vstupni xml metadata.</param>
    /// <param name="ixp">Id spisu nebo pisemnosti.</param>
    /// <param name="ixsSu">IXS strediska spolecneho uloziste.</param>
    /// <param name="docasnySipAdresar">Docasny adresar pro dana sipMD - predpokladam ze je v tranakci a bude se pred pouzitim vytvaret</param>
    /// <param name="sipId">Unikatni identifikator SIP</param>
    /// <returns>Vstupni xml doplenene o nesesne atributy a elementy.</returns>
    public XmlDocument CreateMETSDocument(XmlDocument[] sipMD, GString ixp, GString ixsSu, string docasnySipAdresar, out string sipId)
    {
      m_oSipLog.Write("Probíhá generování SIP balíčku voláním CreateMETSDocument(). IXP = " + ixp.ToString());

      // Stored so ZaznamenatElektronickySoubor can name a fallback folder after the root entity.
      m_sIdRootEnt = ixp.ToString();

      try
      {
        // The NSESSS version follows the namespace URI of the first metadata root; the four checks
        // are independent, and with an unknown namespace the previous value of m_sNsesssVersion
        // remains.
        if (sipMD[0].DocumentElement.NamespaceURI == "http://www.mvcr.cz/nsesss/v1")
          m_sNsesssVersion = 1;

        if (sipMD[0].DocumentElement.NamespaceURI == "http://www.mvcr.cz/nsesss/v2")
          m_sNsesssVersion = 2;

        if (sipMD[0].DocumentElement.NamespaceURI == "http://www.mvcr.cz/nsesss/v3")
          m_sNsesssVersion = 3;

        if (sipMD[0].DocumentElement.NamespaceURI == "http://www.mvcr.cz/nsesss/v4")
          m_sNsesssVersion = 4;

        string namespaceNsesss = "";

        //Namespace manager
        XmlNamespaceManager mngr = GXmlWorker.CreateNamespaceManager(sipMD[0]);
        // Prefixes are read before the namespaces are added below, so the METS and NSESSS prefixes
        // match those already declared in the metadata and XPath queries built with them resolve
        // against it.
        GetMetsAndNsesssNamespacePrefixes(mngr);

        // All four versions bind the same METS namespace under the detected prefix; only the
        // NSESSS namespace differs.
        switch (m_sNsesssVersion)
        {
          case 1:
            mngr.AddNamespace(m_sMETSPrefix, "http://www.loc.gov/METS/");
            namespaceNsesss = "http://www.mvcr.cz/nsesss/v1";
            break;
          case 2:
            mngr.AddNamespace(m_sMETSPrefix, "http://www.loc.gov/METS/");
            namespaceNsesss = "http://www.mvcr.cz/nsesss/v2";
            break;
          case 3:
            mngr.AddNamespace(m_sMETSPrefix, "http://www.loc.gov/METS/");
            namespaceNsesss = "http://www.mvcr.cz/nsesss/v3";
            break;
          case 4:
            mngr.AddNamespace(m_sMETSPrefix, "http://www.loc.gov/METS/");
            namespaceNsesss = "http://www.mvcr.cz/nsesss/v4";
            break;
        }
        mngr.AddNamespace(m_sNsesssPrefix, namespaceNsesss);

        // Reset so CheckFileId compares only against file IDs of this package.
        m_oPouziteIdentifikatoryFileId.Clear();
        // The GUID is created before the branch but used only when the package ID is built
        // locally.
        var randomGuid = $"{Guid.NewGuid()}";

        // The id_ext_spi lookup runs only for DSA and opens its own connection (last argument
        // true).
        if (TypDlePrijemce == TypGenerovanehoBalickuDlePrijemce.DSA && ExistujeIdExtSpiVSpivzup( ixp, out var IdExtSpi, true))
          sipId = IdExtSpi.BaseValue; //SIP UID musi byt shodny u testovaciho i ostreho SIP balicku.
        else
        {
          GString ixsZup = (new GWflSpiCommon()).GetIxsZup(ixp, false);

          // Example: ixp "ABC" without a ZUP code gives "GS_NoZUP_ABC_" followed by the GUID, so
          // every locally built ID is new even for the same entity.
          sipId = $"GS_{(ixsZup.IsNullOrEmpty ? "NoZUP" : ixsZup.BaseValue)}_{ixp}_{randomGuid}";
        }

        //METS dokument
        mets metsInstance = new mets(GenerovatMetadataSouboru);

        // The package ID serves as METS ID and OBJID; ZaznamenatKomponentuDoMets later reads
        // metsInstance.ID to name the folder under which component files are written.
        metsInstance.ID = metsInstance.OBJID = sipId;
        // For any other package type LABEL stays unset unless VkladatSoubory is off.
        switch (TypBalicku)
        {
          case TypGenerovanehoBalicku.SIP:
            metsInstance.LABEL = "Datový balíček pro předávání dokumentů a jejich metadat do archivu";
            break;
          case TypGenerovanehoBalicku.AIP:
            metsInstance.LABEL = "Datový balíček pro archivaci – Archival Information Package (AIP)";
            break;
          case TypGenerovanehoBalicku.DIP:
            metsInstance.LABEL = "Datový balíček pro badatelskou činnost – Dissemination Information Package (DIP)";
            break;
        }

        //pokud jsou odstraneny soubory, jsou odstraneny vsechny komponenty
        if (!VkladatSoubory)
          metsInstance.LABEL = "Datový balíček pro provedení skartačního řízení";

        // For a spis the root element name gives "spis" or "díl"; otherwise the type is
        // "dokument".
        if (m_bJeSpis)
          metsInstance.TYPE = sipMD[0].DocumentElement.LocalName == "Spis" ? "spis" : "díl";
        else
          metsInstance.TYPE = m_bJeSpis ? "spis" : "dokument";

        //hdr
        metsInstance.metsHdr = GenerateElementMetsHdr();

        //dmdSec
        metsInstance.dmdSec = GenerateElementsDmdSec(sipMD, true, mngr);

        //fileSec
        metsInstance.fileSec = new metsTypeFileSec();

        // Collects one TP section per entity, in the order entities are visited while the
        // structMap is built.
        List<amdSecType> amdSecs = new List<amdSecType>(); //amdSecs obsahuji tp a techmd. Neplatne tp+techMd su odstraneny.
        // Every recipient type builds the same structMap; that step also writes component files,
        // fills fileSec through AddFileTypes and fills m_oElektronickeSoubory, so it must run
        // before CreateTechMd.
        switch (TypDlePrijemce)
        {
          case TypGenerovanehoBalickuDlePrijemce.NaseKDS:
            metsInstance.structMap = GenerateElementStructMapNaseKds(docasnySipAdresar, ixp, ixsSu, sipMD, metsInstance, ref amdSecs, mngr);
            break;
          case TypGenerovanehoBalickuDlePrijemce.DSA:
            metsInstance.structMap = GenerateElementStructMapNaseKds(docasnySipAdresar, ixp, ixsSu, sipMD, metsInstance, ref amdSecs, mngr);
            break;
          default:
            metsInstance.structMap = GenerateElementStructMapNaseKds(docasnySipAdresar, ixp, ixsSu, sipMD, metsInstance, ref amdSecs, mngr);
            break;
        }

        var techMdErr  = "";
        // Technical metadata is appended, after all TP sections, for NaseKDS and DSA only; for
        // other recipient types amdSec is not set on the METS instance.
        switch (TypDlePrijemce)
        {
          case TypGenerovanehoBalickuDlePrijemce.NaseKDS:
            amdSecs.Add(CreateTechMd(docasnySipAdresar, out techMdErr));
            metsInstance.amdSec = amdSecs.ToArray(); //tmd je vzdy posledni
            break;
          case TypGenerovanehoBalickuDlePrijemce.DSA:
            amdSecs.Add(CreateTechMd(docasnySipAdresar, out techMdErr));
            metsInstance.amdSec = amdSecs.ToArray();
            break;
        }
        // An error text from CreateTechMd aborts the package; it is thrown as GException and
        // rewrapped as GSipException by the handlers below.
        if (!string.IsNullOrEmpty(techMdErr))
          throw new GException(techMdErr);

        // AddFileTypes creates file groups only when it receives files, so a package without
        // components ends with no groups and loses the whole fileSec.
        if (metsInstance.fileSec != null)
        {
          if (metsInstance.fileSec.fileGrp == null || metsInstance.fileSec.fileGrp.Length == 0)
            metsInstance.fileSec = null;
        } //pokud neexistuji zadne soubory v sekci File, sekce fileSec se do SIP nezapisuje.

        //zapis do souboru
        m_oElektronickeSoubory.Clear();


        XmlDocument doc = new XmlDocument();
        // The serializer namespaces fix the output prefixes: the METS and NSESSS prefixes found in
        // the metadata, xlink, tp for transaction logs, and premis only when file metadata is
        // generated.
        XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
        namespaces.Add(m_sMETSPrefix, "http://www.loc.gov/METS/");
        namespaces.Add(m_sNsesssPrefix, namespaceNsesss);
        namespaces.Add("xlink", "http://www.w3.org/1999/xlink");
        if (GenerovatMetadataSouboru)
          namespaces.Add(m_sPremisPrefix, "info:lc/xmlns/premis-v2");

        namespaces.Add("xmlns", "http://www.w3.org/2000/xmlns/");
        namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
        namespaces.Add("xsd", "http://www.w3.org/2001/XMLSchema");
        namespaces.Add("tp", "http://nsess.public.cz/erms_trans/v_01_01");
        namespaces.Add("tns", "http://mvcr.cz/ess/v_1.0.0.0");

        // Serialized to UTF-8 bytes and reparsed so the PREMIS nodes can be edited with XPath
        // before the document is returned.
        string xmlMet = Encoding.UTF8.GetString(GXmlWorker.SerializeToXmlUTF8(metsInstance, namespaces));
        doc.LoadXml(xmlMet);

        XmlNamespaceManager xmlMngr = GXmlWorker.CreateNamespaceManager(doc);
        xmlMngr.AddNamespace("xlink", "http://www.w3.org/1999/xlink");
        xmlMngr.AddNamespace(m_sPremisPrefix, "info:lc/xmlns/premis-v2");
        //V GinFormats.xml nahrad attributy xmlns:xlink a xlink:href za standardni xlink:type a xlink:href
        if (GenerovatMetadataSouboru)
        {
          // Each PREMIS formatRegistry is rewritten to carry only xlink:type "simple" and an
          // xlink:href to the format registry.
          XmlNodeList nodes = doc.SelectNodes($"//{m_sPremisPrefix}:formatRegistry", xmlMngr);
          if (nodes != null)
          {
            foreach (XmlNode node in nodes)
            {
              // RemoveAll drops every attribute the serializer wrote on the node before the two
              // xlink attributes are appended.
              node.Attributes.RemoveAll();
              XmlAttribute att1 = doc.CreateAttribute(m_sXlinkPrefix, "type", "http://www.w3.org/1999/xlink");
              att1.Value = "simple";
              XmlAttribute att2 = doc.CreateAttribute(m_sXlinkPrefix, "href", "http://www.w3.org/1999/xlink");
              att2.Value = "http://www.nationalarchives.gov.uk/pronom";
              node.Attributes.Append(att1);
              node.Attributes.Append(att2);
            }
          }

          //nody objectCharacteristics by nemely obsahovat zadne atributy: premis:objectCharacteristics
          XmlNodeList nodeExists = doc.SelectNodes($"//{m_sPremisPrefix}:objectCharacteristics", xmlMngr);
          if (nodeExists != null)
          {
            foreach (XmlNode node in nodeExists)
            {
              node.Attributes.RemoveAll();
            }
          }
        }

        // The returned document is unsigned; GenerateSip saves it, signs the saved file and
        // validates that file.
        return doc;
      }
      catch (GSipException)
      {
        // GSipException passes through unchanged; other GException types are wrapped with their
        // short message and any other exception with its message.
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500527, 29550003, ex, new object[]{ex.ShortMessage});
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500005, 29550003, ex, new object[]{ex.Message});
      }
    }

    /// <summary>
    /// Builds the TP transaction log for one entity: identifier and type, start and end dates,
    /// software name and version, and for documents, spisy and díly the change history. The
    /// identifier is trimmed and used both as object and as log identifier. Dates and history come
    /// from the root entity, which is the IXP returned by ExistujeDokument or ExistujeSpis when the
    /// entity is found there, and the identifier itself otherwise.
    /// </summary>
    private NsesssTrp.TransakcniLogObjektu GenerateTpMetadata(GString identifikator, GString ixsSu, NsesssTrp.tTypObjektuTypObjektuId typObj)
    {
      m_oSipLog.Write("Generating TP metadata for " + identifikator);
      NsesssTrp.TransakcniLogObjektu tp = new NsesssTrp.TransakcniLogObjektu();

      //Objekt
      tp.TransLogInfo = new NsesssTrp.tTransLogInfoObjektu {Objekt = new NsesssTrp.tObjekt()};
      tp.TransLogInfo.Objekt.Identifikator = new NsesssTrp.tIdentifikator
      {
        HodnotaID = identifikator.Trimmed,
        ZdrojID = "GINIS"
      };
      tp.TransLogInfo.Objekt.TypObjektu = new NsesssTrp.tTypObjektu
      {
        Item = typObj
      };

      //Identifikator
      tp.TransLogInfo.Identifikator = new NsesssTrp.tIdentifikator
      {
        HodnotaID = identifikator.Trimmed,
        ZdrojID = "GINIS"
      };

      //Je spis
      bool spis = false;
      GString ixpRoot = GString.Null;

      // A null or empty ixsSu falls back to the session's IxsSu, so callers may pass null.
      GString oIxsSu = ixsSu == null || ixsSu.IsNullOrEmpty ? SessionInfo.IxsSu : ixsSu;
      switch (typObj)
      {
        case NsesssTrp.tTypObjektuTypObjektuId.DokumentObjektu:
          GSpivdok spivdok = new GSpivdok();
          // Only a successful lookup replaces the root; ixpRoot is reset to the identifier below
          // otherwise.
          if (spivdok.ExistujeDokument(identifikator, oIxsSu, out ixpRoot, true))
            spis = true;
          break;
        case NsesssTrp.tTypObjektuTypObjektuId.SpisObjektu:
        case NsesssTrp.tTypObjektuTypObjektuId.DilObjektu:
          GSpivsps spivsps = new GSpivsps();
          if (spivsps.ExistujeSpis(identifikator, oIxsSu, out ixpRoot, true))
            spis = true;
          break;
      }
      // Example: for a document found inside a spis the returned root is queried for detail and
      // history; for an identifier not found the identifier itself is queried.
      ixpRoot = spis ? ixpRoot : identifikator;

      switch (typObj)
      {
        case NsesssTrp.tTypObjektuTypObjektuId.DokumentObjektu:
        case NsesssTrp.tTypObjektuTypObjektuId.SpisObjektu:
        case NsesssTrp.tTypObjektuTypObjektuId.DilObjektu:
          // m_PrizNeevid comes from the last JeSpis or GenerateDataSet call, so the choice depends
          // on instance state and not on typObj.
          if (m_PrizNeevid == 0)
          {
            GDetWflspid detail = new GDetWflspid();
            DetailWflDokumentuDataSet.DetailWflDokumentuRow row = detail.NactiDetailWflDokumentuBezKontrolyOpravneni(ixpRoot);
            tp.TransLogInfo.DatumCasOd = row.dat_pod;
          }
          else
          {
            try
            {
              // A null table, an empty table or a DBNull dat_pod throws, and the catch then uses
              // the current time.
              tp.TransLogInfo.DatumCasOd = Convert.ToDateTime(m_oInfoOPisemnosti.Rows[0]["dat_pod"]);
            }
            catch
            {
              tp.TransLogInfo.DatumCasOd = DateTime.Now;
            }
          }
          // End and creation dates are the moment of generation, so two runs give different logs
          // for the same entity.
          tp.TransLogInfo.DatumCasDo = DateTime.Now;
          tp.TransLogInfo.DatumVzniku = DateTime.Now;
          // Version text is version.subversion.revision, an underscore, then DB
          // version.subversion; e.g. application 5.2.1 with DB 384.5 gives "5.2.1_384.5".
          tp.TransLogInfo.Software = "GINIS - " + ((GString)ServerContext.GetApplicationInfo().Faze);
          tp.TransLogInfo.VerzeSoftware = string.Format("{0}.{1}.{2}_{3}.{4}",
                                                        ServerContext.GetApplicationInfo().Verze,
                                                        ServerContext.GetApplicationInfo().SubVerze,
                                                        ServerContext.GetApplicationInfo().Revize,
                                                        SessionInfo.VerzeDb, SessionInfo.SubVerzeDb);
          tp.Udalosti = new NsesssTrp.TransakcniLogObjektuUdalosti();
          List<NsesssTrp.tUdalostObjektu> udalosti = new List<NsesssTrp.tUdalostObjektu>();

          //ziskani seznamu zmen
          GWflhpis wflhpis = new GWflhpis();
          SeznamHistorieZmenDataSet historie = wflhpis.HistorieZmen( ixpRoot);
          // Only history rows with priz_xml = 1 become events; each keeps its date, text, order
          // number and k_xml as event type.
          foreach (SeznamHistorieZmenDataSet.SeznamHistorieZmenRow row in historie.SeznamHistorieZmen)
          {
            if (row.priz_xml != 1)
              continue;

            NsesssTrp.tUdalostObjektu zmena = new NsesssTrp.tUdalostObjektu();
            zmena.DatumVzniku = row.dat_zmena.BaseValue;
            zmena.PopisUdalosti = row.zmena_txt.BaseValueTrimmed;
            // Author names longer than 100 characters keep their first 100; shorter names are kept
            // whole.
            zmena.provedlKdo = row.nazev_rf.BaseValueTrimmed.Length > 100 ?  row.nazev_rf.BaseValueTrimmed.Substring(0, 100): row.nazev_rf.BaseValueTrimmed;
            zmena.Poradi = (ulong)row.por_cislo.BaseValue;
            zmena.TypUdalosti = new NsesssTrp.tTypUdalosti
            {
              Item = row.k_xml.BaseValueTrimmed
            };
            udalosti.Add(zmena);
          }

          tp.Udalosti.Udalost = udalosti.ToArray();
          break;

        // Other object types get an empty event list, and the dates and software fields set above
        // stay unset for them.
        case NsesssTrp.tTypObjektuTypObjektuId.ElektronickaKomponentaObjektu:
          tp.Udalosti = new NsesssTrp.TransakcniLogObjektuUdalosti();
          break;
        case NsesssTrp.tTypObjektuTypObjektuId.TypovySpisObjektu:
          tp.Udalosti = new NsesssTrp.TransakcniLogObjektuUdalosti();
          break;
        case NsesssTrp.tTypObjektuTypObjektuId.VecnaSkupinaObjektu:
          tp.Udalosti = new NsesssTrp.TransakcniLogObjektuUdalosti();
          break;
        case NsesssTrp.tTypObjektuTypObjektuId.SoucastObjektu:
          tp.Udalosti = new NsesssTrp.TransakcniLogObjektuUdalosti();
          break;
        case NsesssTrp.tTypObjektuTypObjektuId.SpisovyPlanObjektu:
          tp.Udalosti = new NsesssTrp.TransakcniLogObjektuUdalosti();
          break;
      }

      return tp;
    }


    /// <summary>
    /// Fails, with a resource message, only when the recipient type is one that signs (not DSA),
    /// gin_sip_podpis equals 1 and ssl_sip_podcert is blank; every other combination passes.
    /// </summary>
    public bool TestGenerovaniSIP(out string _hlaska)
    {
      bool _ok = true;
      _hlaska = string.Empty;

      if (SipBalicekSePodepisuje() == true && (Configuration.GetDatabaseParameter("gin_sip_podpis", 1) == 1 && Configuration.GetDatabaseParameter("ssl_sip_podcert", "").Trim() == string.Empty))
      {
        _hlaska = GResources.GetResourceText(23920110);
        ServerContext.Log.Write("TestGenerovaniSIP", "TestGenerovaniSIP CHYBA 23900398 _hlaska: " + _hlaska);
        _ok = false;
      }
      return _ok;
    }


    /// <summary>
    /// TP log for the fictitious document that GetDivsForSpis adds to an older spis without
    /// document metadata. All three dates are dat_pod of the loaded entity, or the current time
    /// when it cannot be read, and the single event is a "vznik" event numbered 1, performed by the
    /// session user with the name cut to 100 characters.
    /// </summary>
    private NsesssTrp.TransakcniLogObjektu GenerateTpMetadata_FD(GString identifikator)
    {
      //Objekt
      var tpData = new NsesssTrp.TransakcniLogObjektu
      {
        TransLogInfo = new NsesssTrp.tTransLogInfoObjektu
        {
          Objekt = new NsesssTrp.tObjekt
          {
            Identifikator = new NsesssTrp.tIdentifikator
                              {
                                HodnotaID = identifikator.Trimmed,
                                ZdrojID = "GINIS"
                              },
            TypObjektu = new NsesssTrp.tTypObjektu
                           {
                             Item = NsesssTrp.tTypObjektuTypObjektuId.DokumentObjektu
                           }
          },
          Identifikator = new NsesssTrp.tIdentifikator
                            {
                              HodnotaID = identifikator.Trimmed,
                              ZdrojID = "GINIS"
                            }
        }
      };

      try
      {
        // Same fallback as in GenerateTpMetadata: any conversion failure gives the current time.
        tpData.TransLogInfo.DatumCasOd = Convert.ToDateTime(m_oInfoOPisemnosti.Rows[0]["dat_pod"]);
      }
      catch
      {
        tpData.TransLogInfo.DatumCasOd = DateTime.Now;
      }
      // All three dates share one instant, so the entity starts, ends and is created at the same
      // moment.
      tpData.TransLogInfo.DatumCasDo = tpData.TransLogInfo.DatumCasOd;
      tpData.TransLogInfo.DatumVzniku = tpData.TransLogInfo.DatumCasOd;
      tpData.TransLogInfo.Software = "GINIS - " + ((GString)ServerContext.GetApplicationInfo().Faze);
      tpData.TransLogInfo.VerzeSoftware = string.Format("{0}.{1}.{2}_{3}.{4}",
                                                    ServerContext.GetApplicationInfo().Verze,
                                                    ServerContext.GetApplicationInfo().SubVerze,
                                                    ServerContext.GetApplicationInfo().Revize,
                                                    SessionInfo.VerzeDb, SessionInfo.SubVerzeDb);
      tpData.Udalosti = new NsesssTrp.TransakcniLogObjektuUdalosti();
      List<NsesssTrp.tUdalostObjektu> udalosti = new List<NsesssTrp.tUdalostObjektu>();
      NsesssTrp.tUdalostObjektu zmena = new NsesssTrp.tUdalostObjektu
      {
        DatumVzniku = tpData.TransLogInfo.DatumCasOd,
        PopisUdalosti = "Vznik fiktivní entity",
        provedlKdo = SessionInfo.NazevRf.BaseValueTrimmed.Length > 100 ? SessionInfo.NazevRf.BaseValueTrimmed.Substring(0, 100) : SessionInfo.NazevRf.BaseValueTrimmed,
        Poradi = 1,
        TypUdalosti = new NsesssTrp.tTypUdalosti
        {
          Item = "vznik"
        }
      };
      udalosti.Add(zmena);

      tpData.Udalosti.Udalost = udalosti.ToArray();
      return tpData;
    }

    /// <summary>
    /// Same as GenerateTpMetadata_FD except for the event text; used for the synthetic document of
    /// a spis marked with Neevidence.
    /// </summary>
    private NsesssTrp.TransakcniLogObjektu GenerateTpMetadata_Neevid(GString identifikator)
    {
      //Objekt
      var tpData = new NsesssTrp.TransakcniLogObjektu
      {
        TransLogInfo = new NsesssTrp.tTransLogInfoObjektu
        {
          Objekt = new NsesssTrp.tObjekt
          {
            Identifikator = new NsesssTrp.tIdentifikator
                              {
                                HodnotaID = identifikator.Trimmed,
                                ZdrojID = "GINIS"
                              },
            TypObjektu = new NsesssTrp.tTypObjektu
                           {
                             Item = NsesssTrp.tTypObjektuTypObjektuId.DokumentObjektu
                           }
          },
          Identifikator = new NsesssTrp.tIdentifikator
                            {
                              HodnotaID = identifikator.Trimmed,
                              ZdrojID = "GINIS"
                            }
        }
      };

      try
      {
        tpData.TransLogInfo.DatumCasOd = Convert.ToDateTime(m_oInfoOPisemnosti.Rows[0]["dat_pod"]);
      }
      catch
      {
        tpData.TransLogInfo.DatumCasOd = DateTime.Now;
      }
      tpData.TransLogInfo.DatumCasDo = tpData.TransLogInfo.DatumCasOd;
      tpData.TransLogInfo.DatumVzniku = tpData.TransLogInfo.DatumCasOd;
      tpData.TransLogInfo.Software = "GINIS - " + ((GString)ServerContext.GetApplicationInfo().Faze);
      tpData.TransLogInfo.VerzeSoftware = string.Format("{0}.{1}.{2}_{3}.{4}",
                                                    ServerContext.GetApplicationInfo().Verze,
                                                    ServerContext.GetApplicationInfo().SubVerze,
                                                    ServerContext.GetApplicationInfo().Revize,
                                                    SessionInfo.VerzeDb, SessionInfo.SubVerzeDb);
      tpData.Udalosti = new NsesssTrp.TransakcniLogObjektuUdalosti();
      List<NsesssTrp.tUdalostObjektu> udalosti = new List<NsesssTrp.tUdalostObjektu>();
      NsesssTrp.tUdalostObjektu zmena = new NsesssTrp.tUdalostObjektu
      {
        DatumVzniku = tpData.TransLogInfo.DatumCasOd,
        PopisUdalosti = "Vznik fiktivní neevidované entity",
        provedlKdo = SessionInfo.NazevRf.BaseValueTrimmed.Length > 100 ? SessionInfo.NazevRf.BaseValueTrimmed.Substring(0, 100) : SessionInfo.NazevRf.BaseValueTrimmed,
        Poradi = 1,
        TypUdalosti = new NsesssTrp.tTypUdalosti
        {
          Item = "vznik"
        }
      };
      udalosti.Add(zmena);
      tpData.Udalosti.Udalost = udalosti.ToArray();
      return tpData;
    }

    /// <summary>
    /// Serializes the TP log from GenerateTpMetadata with the tp prefix and parses it into an
    /// XmlDocument.
    /// </summary>
    private XmlDocument CreateTpMetadataXml(GString identifikator, GString ixsSu, NsesssTrp.tTypObjektuTypObjektuId typObj)
    {
      XmlDocument doc = new XmlDocument();
      XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
      namespaces.Add("tp", "http://nsess.public.cz/erms_trans/v_01_01");
      doc.LoadXml(Encoding.UTF8.GetString(GXmlWorker.SerializeToXmlUTF8(GenerateTpMetadata(identifikator, ixsSu, typObj), namespaces)));
      return doc;
    }

    /// <summary>
    /// Renames each file recorded in m_oElektronickeSoubory that still exists, dropping its
    /// extension, e.g. folder\F1.pdf becomes folder\F1; File.Move throws when a file with the new
    /// name already exists.
    /// </summary>
    private void OdstranitKoncovky(Dictionary<fileType, string> elSoubory)
    {
      foreach (var el in m_oElektronickeSoubory)
      {
        if (File.Exists(el.Value))
          File.Move(el.Value, Path.Combine(Path.GetDirectoryName(el.Value), Path.GetFileNameWithoutExtension(el.Value)));
      }
    }

    /// <summary>
    /// Builds a package from a prepared GMetsBalicek instead of the database: METS XML, an
    /// enveloped signature for NaseKDS, schema validation, an optional sip.p7s signature file, then
    /// a zip of the temp folder returned as a stream. Validation errors are only reported through
    /// errorMessage; the zip is still produced.
    /// </summary>
    [Obsolete("TEST POUZITI")]
    public MemoryStream VytvoritSipBalicek(GMetsBalicek balicek, string sipName, out string errorMessage, string otiskCert)
    {
      string fileName = sipName + ".zip";
      string sipFileName = sipName + ".xml";

      string sipTempDir = ""; //adresar pro vyvareni sip

      try
      {
        // Fixed at version 3 for this path because no metadata namespace is inspected here.
        m_sNsesssVersion = 3; // Typ SIP

        // The temp folder is named after sipName; it is deleted in finally together with the zip
        // path built from the temp directory and fileName.
        sipTempDir = Path.Combine(GTempFiles.GetTempDirectory(), sipName);
        Directory.CreateDirectory(sipTempDir);

        var doc = new XmlDocument();
        errorMessage = "";

        //kod generovani
        doc = CreateMETSDocument(sipTempDir, balicek);

        m_oSipLog.Write("Probíhá ukládání vygenerovaného XML souboru.");
        //ulozit XML
        if (!Directory.Exists(sipTempDir))
          Directory.CreateDirectory(sipTempDir);

        // This saved file is what gets signed, validated and signed again into sip.p7s, and it is
        // included in the zip.
        doc.Save(Path.Combine(sipTempDir, sipFileName));

        //vytvoření enveloped podpisu
        switch (TypDlePrijemce)
        {
          case TypGenerovanehoBalickuDlePrijemce.NaseKDS:
            // For NaseKDS the saved XML is signed in place, referencing the root through its ID
            // attribute taken from the package metadata; addTs false means no timestamp is added.
            PodepsatXmlDokument(doc, Path.Combine(sipTempDir, sipFileName), otiskCert, "ID", balicek.Xml.DocumentElement.Attributes["ID"].Value, false);
            break;
        }

        errorMessage = "";

        //Validace dokumentu
        #region Povinne schema
        List<string> schemasPath = new List<string>();

        // Resource names of schemas embedded in this assembly; ValidateXml loads them through
        // Assembly.GetExecutingAssembly, so renaming or moving an .xsd resource breaks validation.
        schemasPath.AddRange(new string[]
                               {
                                 MetsSchemaPath, //Schema METS
                                 NsesssV1SchemaPath, //Schema Nsesss verze 1.0
                                 NsesssV2SchemaPath, //Schema Nsesss verze 2.0
                                 NsesssV3SchemaPath, //Schema Nsesss verze 3.0
                                 DmBaseTypesSchemaPath, //Schema dmBaseTypes.xsd
                                 EssSchemaPath, //Schema TRP ess.xsd
                                 NsesssTrPSchemaPath, //Schema TRP Nsesss-TrP.xsd
                                 PremisSchemaPath, //Schema Premis
                                 XLinkSchemaPath, //Schema Link (provazano s METS, PREMIS, xmlSignature)
                                 XmlSignatureSchemaPath //Schema XmlSignature
                               });
        #endregion

        m_oSipLog.Write("Probíhá validace vygenerovaného XML souboru.");
        // A failed validation only appends to errorMessage; the method goes on to sign and zip.
        if (!(new GXmlWorker().ValidateXml(Path.Combine(sipTempDir, sipFileName), schemasPath, Assembly.GetExecutingAssembly(), out string chybaValidace)))
        {
          m_oSipLog.Write("Nevalidní XML.\n" + chybaValidace);
          errorMessage += "Nevalidní XML.\n" + chybaValidace;
        }

        // With no thumbprint passed in, the one for the certificate named in ssl_sip_podcert is
        // looked up; if both are empty no sip.p7s is written.
        if (string.IsNullOrEmpty(otiskCert))
        {
          string sslSipPodcert = Configuration.GetDatabaseParameter("ssl_sip_podcert", "");
          if (!string.IsNullOrEmpty(sslSipPodcert))
          {
            otiskCert = new GWflscer().NajdiOtisk(sslSipPodcert, false);
          }
        }
        if (!string.IsNullOrEmpty(otiskCert))
        {
          m_oSipLog.Write("Podepisování SIP balíčku.");
          // A non-empty chyba from the signature service aborts with a GException.
          MemoryStream podpis = new GWflSecurity().GenerovatElPodpis(Path.Combine(sipTempDir, sipFileName), otiskCert, null, out string chyba, false);
          if (!string.IsNullOrEmpty(chyba))
            throw new GException(29500368, 29550110, chyba);

          //cast pohybla podpisu - pouze pokud je dostupny certifikat
          m_oSipLog.Write("Ukládání streamu do souboru.");
          GIOSupport.StreamToFile(podpis, Path.Combine(sipTempDir, "sip.p7s")); // Zapis podpisu
        }

        string sipDataTempDir = GTempFiles.GetTempDirectory();

        //prevod do formatu Zip
        m_oSipLog.Write($"Zipování adresáře {sipTempDir} do souboru {Path.Combine(sipDataTempDir, fileName)}.");
        // Every file in the temp folder, including the XML and sip.p7s, goes into the zip.
        GZip.ZipDirectoryContent(sipTempDir, Path.Combine(sipDataTempDir, fileName), -1);

        //stream
        m_oSipLog.Write("Ukládání souboru do streamu.");
        return GIOSupport.FileToStream(Path.Combine(sipDataTempDir, fileName));
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw;
      }
      catch (Exception ex)
      {
        // Unexpected exceptions fill errorMessage with the message and the inner exception and are
        // rethrown as GException; GException is only logged and rethrown.
        m_oSipLog.Write(ex);
        errorMessage = ex.Message + ex.InnerException;
        sipName = String.Empty;
        throw new GException(29500489, 29550143, ex);
      }
      finally
      {
        // Cleanup runs on success as well, so the returned stream is the only output left after
        // the call.
        IGWflCommon.TryDeleteDirectory(sipTempDir, true);
        IGWflCommon.TryDeleteFile(Path.Combine(GTempFiles.GetTempDirectory(), fileName));
      }
    }

    /// <summary>
    /// Uses the session's IxsSu and routes through the private overload below.
    /// </summary>
    public List<GSipGenerationInfo> VytvoritSipBalicek(GString ixp, string directoryPath, out string newFileName, out string errorMessage, bool vlozitDoUloziste = true, string otiskCert="", bool ulozitNaDisk=false)
    {
      return VytvoritSipBalicek(ixp, SessionInfo.IxsSu, directoryPath, out newFileName, out errorMessage, vlozitDoUloziste, otiskCert, ulozitNaDisk);
    }

    /// <summary>
    /// Routes to the public overload with kontrolaStavExtSpi set to true.
    /// </summary>
    private List<GSipGenerationInfo> VytvoritSipBalicek(GString ixp, GString ixsSu, string directoryPath, out string newFileName,
                                      out string errorMessage, bool vlozitDoUloziste = true, string otiskCert = "", bool ulozitNaDisk = false)
    {
      return VytvoritSipBalicek(ixp, ixsSu, directoryPath, out newFileName, out errorMessage, vlozitDoUloziste, otiskCert, true, ulozitNaDisk);
    }

    /// <summary>
    /// Metoda pro vytvoři sip pro SSL
    /// </summary>
    public List<GSipGenerationInfo> VytvoritSipBalicek(GString ixp, string directoryPath, out string newFileName,
                                      out string errorMessage, bool vlozitDoUloziste = true, string otiskCert = "", bool kontrolaStavExtSpi = true, bool ulozitNaDisk=false)
    {
      GString ixb;
      MemoryStream fss;
      // The public overloads from here on all call GenerateSip with no preset metadata and pass
      // true for kontrolaStavExtSpi.
      return GenerateSip(ixp, SessionInfo.IxsSu, null, directoryPath, out newFileName, out errorMessage,
                         out ixb, out fss, otiskCert, vlozitDoUloziste, true, ulozitNaDisk);
    }

    public List<GSipGenerationInfo> VytvoritSipBalicek(GString ixp, GString ixsSu, string directoryPath, out string newFileName,
                                      out string errorMessage, bool vlozitDoUloziste = true, string otiskCert = "", bool kontrolaStavExtSpi = true, bool ulozitNaDisk=false)
    {
      GString ixb;
      MemoryStream fss;
      return GenerateSip(ixp, ixsSu, null, directoryPath, out newFileName, out errorMessage, out ixb, out fss,
                         otiskCert, vlozitDoUloziste, true, ulozitNaDisk);
    }

    public List<GSipGenerationInfo> VytvoritSipBalicek(GString ixp, string directoryPath, out string newFileName, out string errorMessage,
      out GString ixb, out MemoryStream fileSipStream, bool vlozitDoUloziste = true, string otiskCert="", bool kontrolaStavExtSpi = true, bool ulozitNaDisk=false)
    {
      // Also returns the stored package ixb and, when the package is not stored, its zip as a
      // stream.
      return GenerateSip(ixp, SessionInfo.IxsSu, null, directoryPath, out newFileName, out errorMessage, out ixb,
                         out fileSipStream, otiskCert, vlozitDoUloziste, true, ulozitNaDisk);
    }

    public List<GSipGenerationInfo> VytvoritSipBalicek(GString ixp, GString ixsSu, string directoryPath, out string newFileName, out string errorMessage,
      out GString ixb, out MemoryStream fileSipStream, bool vlozitDoUloziste = true, string otiskCert = "",bool kontrolaStavExtSpi = true, bool ulozitNaDisk=false)
    {
      return GenerateSip(ixp, ixsSu, null, directoryPath, out newFileName, out errorMessage, out ixb, out fileSipStream,
                         otiskCert, vlozitDoUloziste, true, ulozitNaDisk);
    }

    /// <summary>
    /// Always keeps the zip in the temp directory and returns the stream from GenerateSip, which
    /// holds the zip only when vlozitDoUloziste is false and is otherwise the empty stream
    /// GenerateSip starts with. A non-empty error message is turned into a GException, so failures
    /// surface as exceptions here rather than as text.
    /// </summary>
    internal MemoryStream GenerateSip(GString ixp, GString ixsSu, XmlDocument[] metadata, out string sipName, out string errorMessage,
                                      string otiskCert, bool vlozitDoUloziste, bool kontrolaStavExtSpi, bool newTransaction = true)
    {
      string directory = "";
      string fileSipPath = "";
     
      try
      {
        GString ixb;
        MemoryStream filestream;
        // Positional arguments set kontrolaStavExtSpi and ulozitNaDisk to true, so the zip stays
        // in the temp directory after GenerateSip returns.
        GenerateSip(ixp, ixsSu, metadata, GTempFiles.GetTempDirectory(), out directory, out errorMessage, out ixb,
                    out filestream, otiskCert, vlozitDoUloziste, true, true, newTransaction);

        if (!string.IsNullOrEmpty(errorMessage))
          throw new GException(29500372, 29550111, errorMessage);

        // directory receives the archive file name, e.g. "GS_Z1_P1_g.zip" gives sipName
        // "GS_Z1_P1_g".
        sipName = Path.GetFileNameWithoutExtension(directory);
        return filestream;
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GNonFatalException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw;
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GException(29500350, 29550070, ex);
      }
      finally
      {
        if (IGWflCommon.TryDeleteFile(fileSipPath))
          m_oSipLog.Write($"Soubor {fileSipPath} byl smazan.");
      }
    }

    /// <summary>
    /// Main package pipeline: load entity data, build NSESSS metadata unless given, build METS,
    /// write mets.xml, sign, validate, zip, and store and log it only when valid. Exceptions are
    /// not thrown to the caller; each is caught, rolled back and reported through errorMessage and
    /// the single GSipGenerationInfo in the returned list, so callers must check one of those.
    /// </summary>
    public List<GSipGenerationInfo> GenerateSip(GString ixp, GString ixsSu, XmlDocument[] metadata, string directoryPath, out string newFileName,
                                       out string errorMessage, out GString ixb, out MemoryStream fileSipStream,
                                       string otiskCert, bool vlozitDoUloziste, bool kontrolaStavExtSpi, bool ulozitNaDisk,
                                       bool newTransaction = true)
    {
      ixb = GString.Null;
      string  sipTempDir = "", //adresar pro vyvareni sip
              sipFileName = ""; //nazev sip souboru
      // Starts as an empty stream and is replaced only when the package is valid and not stored.
      fileSipStream = new MemoryStream();
      List<GSipGenerationInfo> output = new List<GSipGenerationInfo>();

      GSipGenerationInfo info = new GSipGenerationInfo();
      output.Add(info);
      info.Ixp = ixp;

      // Without ulozitNaDisk the zip is built in the temp directory and deleted in finally, so
      // only the stream or the stored copy remains.
      if (!ulozitNaDisk)
      {
        directoryPath = GTempFiles.GetTempDirectory();
        info.OutputDirectory = "";
      }

      try
      {
        if (newTransaction)
          ReinitServerContext();
        // JeSpis must run before GenerateDataSet, which reads m_bJeSpis to decide whether to
        // collect the documents of the spis.
        m_bJeSpis = JeSpis( ixp);
        m_sIdRootEnt = ixp.ToString();

        XmlDocument doc = new XmlDocument();
        errorMessage = "";

        //nacteni dat do datasetu
        GenerateDataSet( ixp, true);
        // GenerateDataSet ran with its own transaction and disconnects in its finally, so the
        // context is reopened before further database work.
        ReinitServerContext();

        if (!string.IsNullOrEmpty(errorMessage))
        {
          m_oSipLog.Write(errorMessage);
          newFileName = string.Empty;
          return output;
        }

        //adresar do ktereho se sip vytvari
        sipTempDir = Path.Combine(GTempFiles.GetTempDirectory(), ixp.ToString());
        if (Directory.Exists(sipTempDir))
        {
          IGWflCommon.TryDeleteDirectory(sipTempDir, true);
        }
        Directory.CreateDirectory(sipTempDir);
        // Cleared per package before the structMap adds root identifiers.
        m_Roots.Clear();
        
        // Caller-supplied metadata skips the stored procedure and its temporary data.
        if (metadata == null)
          metadata = GenerateSipMetadata( ixp, false);

        // GenerateSipMetadata disconnects in its finally, so with an own transaction the context
        // is reopened before CreateMETSDocument reads the database.
        if (newTransaction && !Database.Connected)
        {
          ReinitServerContext();
        }

        //kod generovani
        doc = CreateMETSDocument(metadata, ixp, ixsSu, sipTempDir, out string sipId);

        info.Roots = m_Roots;

        if (newTransaction && Database.Connected)
        {
          // Commits before the package files are saved, signed and zipped.
          Commit();
        }

        //podpisový obálky se aplikují na jméno bez koncovky
        sipFileName = $"{sipId}{KoncovkaSouboruVZipu}.zip";

        const string metsName = "mets.xml";

        //ulozit XML
        if (!Directory.Exists(sipTempDir))
          Directory.CreateDirectory(sipTempDir);

        m_oSipLog.Write("Probíhá ukládání vygenerovaného XML souboru.");

        // mets.xml goes into a subfolder of sipTempDir named like the archive without ".zip";
        // component files are written by ZaznamenatElektronickySoubor under sipTempDir\<package
        // ID>\komponenty.
        string sipTempDirMetsDir = Path.Combine(sipTempDir, $"{Path.GetFileNameWithoutExtension(sipFileName)}");
        Directory.CreateDirectory(sipTempDirMetsDir);

        // Written as UTF-8 without a byte order mark.
        using (TextWriter writer = new StreamWriter(Path.Combine(sipTempDirMetsDir, metsName), false, new UTF8Encoding(false)))
        {
          doc.Save(writer);
        }

        errorMessage = string.Empty;
        newFileName = sipFileName;

        var valMessages = "";
        //vytvoření enveloped podpisu
        switch (TypDlePrijemce)
        {
          case TypGenerovanehoBalickuDlePrijemce.NaseKDS:
            // Signing overwrites mets.xml on disk with the signed file while doc in memory stays
            // unsigned; validation and zipping below read the file on disk, so they see the signed
            // version.
            PodepsatXmlDokument(doc, Path.Combine(sipTempDirMetsDir, metsName), otiskCert, "ID", doc.DocumentElement.Attributes["ID"].Value, false);
            break;
        }

        m_oSipLog.Write("Probíhá validace vygenerovaného XML souboru.");
        //Validace dokumentu
        List<string> schemasPath = new List<string>();
        schemasPath.AddRange(new string[]
                               {
                                 MetsSchemaPath, //Schema METS
                                 NsesssV1SchemaPath, //Schema Nsesss verze 1.0
                                 NsesssV2SchemaPath, //Schema Nsesss verze 2.0
                                 NsesssV3SchemaPath, //Schema Nsesss verze 3.0
                                 DmBaseTypesSchemaPath, //Schema dmBaseTypes.xsd
                                 NsesssTrPSchemaPath, //Schema TRP Nsesss-TrP.xsd
                                 EssSchemaPath, //Schema TRP ess.xsd
                                 PremisSchemaPath, //Schema Premis
                                 XLinkSchemaPath, //Schema Link (provazano s METS, PREMIS, xmlSignature)
                                 XmlSignatureSchemaPath //Schema XmlSignature
                               });

        var metsTempName = Path.Combine(sipTempDirMetsDir, metsName);
        // Only messages with Error severity are kept, each with its line and column; warnings are
        // dropped, and info.Error is set even when nothing was collected.
        var valList = new GXmlWorker().ValidateXml(metsTempName, schemasPath, Assembly.GetExecutingAssembly());

        foreach (var val in valList)
        {
          if (val.Severity == XmlSeverityType.Error)
            valMessages +=
              $"Řádek: {val.Exception.LineNumber}, Znak {val.Exception.LinePosition} - Chyba: {val.Message}{Environment.NewLine}{Environment.NewLine}";
        }
        info.Error = valMessages;

        // The zip is created before the validity check, so an invalid package is still zipped (and
        // kept when ulozitNaDisk is true); only storage is skipped.
        GZip.ZipDirectoryContent(sipTempDir, Path.Combine(directoryPath, sipFileName), -1);

        info.Filename = sipFileName;

        if (!String.IsNullOrEmpty(valMessages))
        {
          m_oSipLog.Write("Nevalidní XML.\n" + valMessages);
          m_oSipLog.Write(File.ReadAllText(metsTempName));
          errorMessage += "Nevalidní XML.\n" + valMessages;
        }
        else
        {
          #region Vkládání balíčku do databáze
          // If spivzup already holds a SIP ixb for the entity, the zip becomes a new version of
          // that e-document; otherwise a new e-document is created and linked in spivzup, which
          // checks the external state first. Either way a history row is added to spihvsa.
          if (vlozitDoUloziste)
          {
            GString ixbs = new GString(12);
            if (newTransaction)
            {
              ReinitServerContext();
            }

            GString idIxs;
            // The zip is opened for reading and handed as a stream to the e-document service.
            using (FileStream f = File.OpenRead(Path.Combine(directoryPath, sipFileName)))
            {
              // GC Collect pro uvolneni souboru SIP
              GC.Collect();
              // ExistujeIxbSipVSpivzup ignores two fixed ixb values, so an entity holding one of
              // them gets a new e-document instead of a new version.
              if (ExistujeIxbSipVSpivzup(ixp, out ixbs, false))
              {
                GInt32 ser_cislo;
                // Both branches store the package with the same label and the same document type
                // code.
                m_oGWflEle.VlozNovouVerziEDokumentBezNastaveniVazby(ixbs, new GString("0000040000FD"), new GString("SIP balíček"), new GString("SIP balíček"), sipFileName, f, GString.Null, out ser_cislo, out idIxs, false);
              }
              else
              {
                ixbs = m_oGWflEle.VlozEDokumentBezNastaveniVazby(new GString("SIP balíček"), new GString("SIP balíček"),
                                                                new GString("0000040000FD"), sipFileName, f,
                                                                GString.Null, out idIxs, false);
                // VlozitIxbSipDoSpivzup refuses the link for an entity whose external state is out
                // of range; see that method for the limits.
                VlozitIxbSipDoSpivzup(ixp, ixbs, kontrolaStavExtSpi, false);
              }
            }

            ixb = ixbs;
            // The storage ID returned by the e-document service is logged together with the
            // package type.
            VlozitIxbDoSpihvsa(ixbs, idIxs, new GInt16((int)m_eTypBalickuSpicsip), false);
          }
          else
          {
            //stream souboru sip
            fileSipStream = GIOSupport.FileToStream(Path.Combine(directoryPath, sipFileName));
          }
          #endregion

          if (newTransaction && Database.Connected)
          {
            Commit();
          }
        }
      }
      catch (GSipException e)
      {
        // A GSipException keeps its short message; the other handlers use the long or plain
        // message plus the inner exception. Each handler clears the file name so the result
        // reports no package.
        errorMessage = e.ShortMessage;
        newFileName = string.Empty;
        info.Error = errorMessage;
        info.Exception = e;
        info.Filename = "";

        // Logs how many metadata documents were built, or that none were.
        m_oSipLog.Write(metadata == null ? "metadata prazdna" : metadata.Length.ToString());

        if (Database.Connected)
          Database.Rollback();
      }
      catch (GException ge)
      {
        m_oSipLog.Write(ge);

        errorMessage = ge.LongMessage +  ge.InnerException;
        newFileName = string.Empty;
        info.Error = errorMessage;
        info.Exception = ge;
        info.Filename = "";

        m_oSipLog.Write(metadata == null ? "metadata prazdna" : metadata.Length.ToString());

        if (Database.Connected)
          Database.Rollback();
      }
      catch (Exception ge)
      {
        m_oSipLog.Write(ge);

        errorMessage = ge.Message + ge.InnerException;
        newFileName = string.Empty;
        info.Error = errorMessage;
        info.Exception = ge;
        info.Filename = "";

        m_oSipLog.Write(metadata == null ? "metadata prazdna" : metadata.Length.ToString());

        if (Database.Connected)
          Database.Rollback();
      }
      finally
      {
        // The database is disconnected only when this call owns the transaction; the work folder
        // is always removed, and the zip too when ulozitNaDisk is false.
        if (newTransaction && Database.Connected)
          CondDbDisconnect();

        if (IGWflCommon.TryDeleteDirectory(sipTempDir, true))
          m_oSipLog.Write($"Adresar {sipTempDir} smazan.");

        if ((!ulozitNaDisk) && IGWflCommon.TryDeleteFile(Path.Combine(directoryPath, info.Filename)))
          m_oSipLog.Write($"Soubor {Path.Combine(directoryPath, info.Filename)} smazan.");
      }

      return output;
    }

    /// <summary>
    /// Packages for DSA are not signed; every other recipient type is.
    /// </summary>
    public bool SipBalicekSePodepisuje()
    {
      return (TypDlePrijemce != TypGenerovanehoBalickuDlePrijemce.DSA);
    }

    /// <summary>
    /// Overload that drops the verification result.
    /// </summary>
    public bool KontrolaPodpisuBalicku(string sipPath, GString ixsTre, GInt16 verze, out string chyba)
    {
      return KontrolaPodpisuBalicku(sipPath, ixsTre, verze, out chyba, out GVerifyXmlResult res);
    }

    /// <summary>
    /// Unzips the package with GSipCommon.UnzipSip for the given version and verifies the path it
    /// returns; the unzipped folder is deleted afterwards, ignoring any error. Exceptions other
    /// than GSipException are wrapped as GSipException.
    /// </summary>
    public bool KontrolaPodpisuBalicku(string sipPath, GString ixsTre, GInt16 verze, out string chyba, out GVerifyXmlResult res)
    {
      string sipToDelete = "";
      try
      {
        string directory;

        // Rozbaleni
        sipToDelete = GSipCommon.UnzipSip(sipPath, verze, out directory);

        // Overeni
        return KontrolaPodpisuBalicku(directory, ixsTre, out chyba, out res, true);
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500526, 29550125, ex, ex.Message);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500525, 29550125, ex, ex.Message);
      }
      finally
      {
        if (Directory.Exists(sipToDelete))
        {
          try
          {
            Directory.Delete(sipToDelete, true);
          }
          catch
          {
          }
        }
      }
    }

    /// <summary>
    /// Re-stamps a signed XML file in place: if its first xmldsig Signature is XAdES, a SHA-256
    /// timestamp is added to it; otherwise, and also when there is no signature, the file is signed
    /// again with addTs, ltv and newTransaction set, using the root element name as reference
    /// attribute name. Any failure becomes a GNonFatalException.
    /// </summary>
    public void PrerazitkovatXmlDokument(string xmlPath)
    {
      try
      {
        XmlDocument doc = new XmlDocument();
        doc.Load(xmlPath);

        XmlNamespaceManager mngr = GXmlWorker.CreateNamespaceManager(doc);

        // Every namespace in scope is passed as a definition so the XPath produced by FindXPath
        // can be resolved by the signature library.
        List<GNSDef> defs = new List<GNSDef>();
        foreach (KeyValuePair<string, string> pair in mngr.GetNamespacesInScope(XmlNamespaceScope.All))
        {
          defs.Add(new GNSDef(pair.Key, pair.Value));
        }
        string signNamespace = "http://www.w3.org/2000/09/xmldsig#";
        string chyba = "";
        XmlNodeList sign = FindXmlSignatures(signNamespace, doc, ref chyba);

        //zkusime jestli je to xades
        if (sign != null && sign.Count > 0)
        {
          // Only the first signature is examined.
          if ((new GXmlSignature()).VerifyXmlDoc(xmlPath, sign[0].FindXPath(mngr), defs.ToArray(), false).IsXAdES)
          {
            GTimeStampInfo timestampInfo = new GWflSecurity().GetTimeStampInfo((GSecServiceCommon.HashAlgEnum)GHashAlgEnum.SHA256, true);
            (new GXmlSignature()).AddTStampToXAdES(xmlPath, sign[0].FindXPath(mngr), defs.ToArray(), timestampInfo);
          }
          else //není to xades, můžeme rozbít
          {
            this.PodepsatXmlDokument(doc, xmlPath, (string)GString.Null, doc.DocumentElement.LocalName, doc.DocumentElement.Value, true, true, true);
          }
        }
        else //není to xades, můžeme rozbít
        {
          this.PodepsatXmlDokument(doc, xmlPath, (string)GString.Null, doc.DocumentElement.LocalName, doc.DocumentElement.Value, true, true, true);
        }
      }
      catch (Exception ex)
      {
        throw new GNonFatalException(29500618, 29550203, ex, ex.Message);
      }
    }

    /// <summary>
    /// Verifies every xmldsig Signature in the file: each must pass the signature check, then the
    /// check with references, and its certificate must be registered for the centre ixsTre. Any
    /// failure makes the result false and appends a message to chyba; a file without signatures
    /// also returns false. res ends as the result with the latest signing time.
    /// </summary>
    public bool KontrolaPodpisuBalicku(string xmlPath, GString ixsTre, out string chyba, out GVerifyXmlResult res, bool newTransaction = true)
    {
      chyba = "";
      res = new GVerifyXmlResult();
      try
      {
        XmlDocument doc = new XmlDocument();
        doc.Load(xmlPath);

        XmlNamespaceManager mngr = GXmlWorker.CreateNamespaceManager(doc);

        List<GNSDef> defs = new List<GNSDef>();
        foreach (KeyValuePair<string, string> pair in mngr.GetNamespacesInScope(XmlNamespaceScope.All))
        {
          defs.Add(new GNSDef(pair.Key, pair.Value));
        }

        string signNamespace = "http://www.w3.org/2000/09/xmldsig#";
        XmlNodeList sign = FindXmlSignatures(signNamespace, doc, ref chyba);

        if (newTransaction)
        {
          ReinitServerContext();
        }
        bool retOk = false;
        if (sign != null && sign.Count > 0)
        {
          retOk = true;
          foreach (XmlNode signode in sign)
          {
            GVerifyXmlResult validator = new GVerifyXmlResult();
            // This call checks the signature value only (last argument false); the second call,
            // made only when this one passes, also checks the references.
            validator = (new GXmlSignature()).VerifyXmlDoc(xmlPath, signode.FindXPath(mngr), defs.ToArray(), false);
            if (!validator.ValidationSignatureStatus)
            {
              chyba += "Nevalidní podpis.";
              m_oSipLog.Write(chyba);
              retOk = false;
            }
            else if (!(new GXmlSignature()).VerifyXmlDoc(xmlPath, signode.FindXPath(mngr), defs.ToArray(), true).ValidationStatus)
            {
              chyba += "Nevalidní podpis dle referencí.";
              m_oSipLog.Write("Nevalidní podpis dle referencí.");
              retOk = false;
            }

            // res starts with the default signing time, so the first later result replaces it;
            // e.g. signing times T1 earlier than T2 leave res with the T2 result.
            if (res.SigningTime < validator.SigningTime)
              res = validator;

            GString signCert = GString.Null;
            GString signOu = GString.Null;
            new GWflSecurity().GetIxsCertFromXmlVerifResult(validator, out signCert, out signOu, newTransaction);

            if (validator.Certificates != null)
            {
              foreach (KeyValuePair<int, GCertificateInfoDTO> pair in validator.Certificates)
              {
                // Each certificate of the result is logged with subject, issuer and serial number.
                m_oSipLog.Write("Cert " + pair.Value.Subject + "(" + pair.Value.Issuer + ") - " + pair.Value.SerialNumber);
              }
            }
            m_oSipLog.Write("ixs cer: " + signCert);

            // A valid signature still fails when its certificate is not among the certificates
            // registered for ixsTre.
            if (!new GGinvtrc().ExistujeCertifikatStrediska(ixsTre, signCert))
            {
              chyba += "Certifikát podpisu není mezi důvěryhodnými certifikáty.";
              retOk = false;
            }
          }
        }
        else
        {
          retOk = false;
        }

        if (newTransaction && Database.Connected)
        {
          Commit();
        }
        return retOk;
      }
      catch (GSipException)
      {
        // Every failure rolls back when connected and is rethrown as GSipException.
        if (Database.Connected)
          Rollback();
        throw;
      }
      catch (GException ex)
      {
        if (Database.Connected)
          Rollback();
        m_oSipLog.Write(ex);
        throw new GSipException(29500524, 29550125, ex, ex.Message);
      }
      catch (Exception ex)
      {
        if (Database.Connected)
          Rollback();
        m_oSipLog.Write(ex);
        throw new GSipException(29500467, 29550125, ex, ex.Message);
      }
    }

    /// <summary>
    /// Validates against embedded schemas; this overload's list includes the MODS schema and not
    /// NSESSS v3, while the path overload's list includes NSESSS v3 and not MODS.
    /// </summary>
    public bool ValidateMets(XmlDocument xmlDoc, out string chybaValidace)
    {
      List<string> schemasPath = new List<string>() { MetsSchemaPath, NsesssV1SchemaPath, NsesssV2SchemaPath, PremisSchemaPath, XLinkSchemaPath, ModsSchemaPath , OaiDcSchemaPath, SimpleDcSchemaPath,XmlBasicSchemaPath }; //Schema METS
      return new GXmlWorker().ValidateXml(xmlDoc, schemasPath, Assembly.GetExecutingAssembly(), out chybaValidace);
    }

    public bool ValidateMets(string xmlPath, out string chybaValidace)
    {
      List<string> schemasPath = new List<string>() { MetsSchemaPath, NsesssV1SchemaPath, NsesssV2SchemaPath, NsesssV3SchemaPath, PremisSchemaPath, XLinkSchemaPath , OaiDcSchemaPath, SimpleDcSchemaPath,XmlBasicSchemaPath}; //Schema METS
      return new GXmlWorker().ValidateXml(xmlPath, schemasPath, Assembly.GetExecutingAssembly(), out chybaValidace);
    }

    /// <summary>
    /// Vytvari xml dle schematu MVCR.
    /// </summary>
    /// <param name="docasnySipAdresar"></param>
    /// <param name="balicek">Metadata Ryzeho balicku.</param>
    /// <returns>Vstupni xml doplenene o nesesne atributy a elementy.</returns>
    private XmlDocument CreateMETSDocument(string docasnySipAdresar, GMetsBalicek balicek)
    {
      try
      {
        // Builds METS from a prepared package: its serialized metadata becomes the only dmdSec,
        // and fileSec and structMap come from its MetsContext, with component files written into
        // docasnySipAdresar. No TP or technical metadata sections are written on this path.
        m_oPouziteIdentifikatoryFileId.Clear();
        var doc = new XmlDocument();
        doc.LoadXml(Encoding.UTF8.GetString(GXmlWorker.SerializeToXmlUTF8(balicek.SipMetadata, null)));

        // Kept on the instance for the duration of this package.
        m_oMetsContext = balicek.MetsContext;

        //mets vlastni dokument
        mets metsInstance = new mets(false);
        // A fresh GUID gives a new package ID on every call.
        metsInstance.ID = metsInstance.OBJID = string.Format("GS_{0}", Guid.NewGuid());

        metsInstance.LABEL = "Datový balíček pro předávání dokumentů a jejich metadat do archivu – Submission Information Package (SIP)";
        // TYPE is the .NET type name of the metadata object.
        metsInstance.TYPE = balicek.SipMetadata.GetType().ToString();

        //hdr
        metsInstance.metsHdr = GenerateElementMetsHdr();
        //dmdSec
        metsInstance.dmdSec = GenerateElementsDmdSec(new XmlDocument[] { doc }, false, null);
        //fileSec
        metsInstance.fileSec = GenerateElementFileSec(docasnySipAdresar, balicek.MetsContext);
        //structMap
        metsInstance.structMap = GenerateElementStructMap(balicek);

        string errorTechMD = "";

        if (!string.IsNullOrEmpty(errorTechMD))
          throw new GException(errorTechMD);

        // fileSec is dropped when no file group was built.
        if (metsInstance.fileSec != null)
        {
          if (metsInstance.fileSec.fileGrp == null || metsInstance.fileSec.fileGrp.Length == 0)
            metsInstance.fileSec = null;
        } //pokud neexistuji zadne soubory v sekci File, sekce fileSec se do SIP nezapisuje.

        // Each written component file is renamed to drop its extension, e.g. temp\F1.pdf becomes
        // temp\F1, and the map is then cleared; File.Move throws if the target name exists.
        foreach (KeyValuePair<fileType, string> item in m_oElektronickeSoubory)
        {
          File.Move(item.Value, Path.Combine(Path.GetDirectoryName(item.Value), Path.GetFileNameWithoutExtension(item.Value)));
        }
        m_oElektronickeSoubory.Clear();


        XmlDocument metsDoc = new XmlDocument();

        // Only the mets, xsi and xsd prefixes are declared for the serializer here.
        XmlSerializerNamespaces metsNamespaces = new XmlSerializerNamespaces();
        metsNamespaces.Add("mets", "http://www.loc.gov/METS/");
        metsNamespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
        metsNamespaces.Add("xsd", "http://www.w3.org/2001/XMLSchema");
        metsDoc.LoadXml(Encoding.UTF8.GetString(GXmlWorker.SerializeToXmlUTF8(metsInstance, metsNamespaces)));

        return metsDoc;
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500522, 29550153, ex, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500523, 29550153, ex, ex.Message);
      }
    }

    /// <summary>
    /// Reads the prefixes declared in the metadata for METS and for the NSESSS version in
    /// m_sNsesssVersion, so that version must be set first. When a namespace has no prefix, or is
    /// the default namespace, LookupPrefix gives null or empty and the fallback "mets" or "nsesss"
    /// is used; CreateMETSDocument then binds that prefix in its manager so XPath still matches.
    /// </summary>
    private void GetMetsAndNsesssNamespacePrefixes(XmlNamespaceManager namespaceManager)
    {
      m_sMETSPrefix = namespaceManager.LookupPrefix("http://www.loc.gov/METS/");
      switch (m_sNsesssVersion)
      {
        case 1:
          m_sNsesssPrefix = namespaceManager.LookupPrefix("http://www.mvcr.cz/nsesss/v1");
          break;
        case 2:
          m_sNsesssPrefix = namespaceManager.LookupPrefix("http://www.mvcr.cz/nsesss/v2");
          break;
        case 3:
          m_sNsesssPrefix = namespaceManager.LookupPrefix("http://www.mvcr.cz/nsesss/v3");
          break;
        case 4:
          m_sNsesssPrefix = namespaceManager.LookupPrefix("http://www.mvcr.cz/nsesss/v4");
          break;
      }

      if (string.IsNullOrEmpty(m_sMETSPrefix))
        m_sMETSPrefix = "mets";

      if (string.IsNullOrEmpty(m_sNsesssPrefix))
        m_sNsesssPrefix = "nsesss";
    }

    /// <summary>
    /// Tells whether ixp is a spis: wflspid is checked first for priz_spis = 1, and only when that
    /// finds nothing is spivzup checked, whose query also loads priz_neevid into m_PrizNeevid. True
    /// requires a successful select and a non-empty IXP.
    /// </summary>
    private bool JeSpis(GString ixp)
    {
      try
      {
        m_oSipLog.Write("Volání metody JeSpis().");

        //nacteni hodnoty a testu
        GString ixpSpispivk = new GString((ushort)12, true);
        // The selected IXP is bound into ixpSpispivk, so an empty value afterwards means no
        // workflow spis matched.
        bool existujeSNop = Database.SQL.SelectImmediate("SELECT wflspid.ixp FROM vas.wflspid wflspid WHERE priz_spis = 1 AND ixp =?", new IGDbType[] { ixp }, new IGDbType[] { ixpSpispivk });
        if (ixpSpispivk.IsNullOrEmpty)
          existujeSNop = Database.SQL.SelectImmediate("SELECT spivzup.ixp, priz_neevid FROM vas.spivzup spivzup WHERE priz_spis = 1 AND ixp =?", new IGDbType[] { ixp }, new IGDbType[] { ixpSpispivk, m_PrizNeevid });

        return (existujeSNop && !ixpSpispivk.IsNullOrEmpty);
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ge)
      {
        m_oSipLog.Write(ge);
        throw new GSipException(29500521, 29550005, ge, ixp.ToString(), ge.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500007, 29550005, ex, ixp.ToString(), ex.Message);
      }
    }

    /// <summary>
    /// Loads filing plan, filing mark, s_fyz, dat_pod and priz_neevid for ixp. It reads spivzup
    /// first and wflspid when spivzup has no row, in which case priz_neevid is 0. With no row in
    /// either table it throws, and each failure path rolls back.
    /// </summary>
    private DataTable InfoOPisemnosti( GString ixp, bool newTransaction)
    {
      try
      {
        DataTable dtInfoOPisemnosti = new DataTable();

        m_oSipLog.Write("Volání metody InfoOPisemnosti().");

        string cmdText = @"SELECT spivzup.ixp, 
       spivzup.spis_pl, 
       spivzup.spis_znak, 
       spivzup.s_fyz, 
       spivzup.dat_pod, 
       spivzup.priz_neevid 
  FROM vas.spivzup spivzup
 WHERE spivzup.ixp = ?";

        //pripojeni
        if (newTransaction)
        {
          ReinitServerContext();
        }
        //select
        Database.SQL.FillDataTable(dtInfoOPisemnosti, cmdText, ixp);

        // The fallback fills the same table, so the caller reads the same columns from either
        // source.
        if (dtInfoOPisemnosti.Rows.Count <= 0)
        {
          cmdText = @"SELECT wflspid.ixp, 
       wflspid.spis_pl, 
       wflspid.spis_znak, 
       wflspid.s_fyz, 
       wflspid.dat_pod, 
       0 AS priz_neevid 
  FROM vas.wflspid wflspid
 WHERE wflspid.ixp = ?";
          Database.SQL.FillDataTable(dtInfoOPisemnosti, cmdText, ixp);
        }

        if (dtInfoOPisemnosti.Rows.Count <= 0)
        {
          throw new GNonFatalException(29300163, 29550033, ixp);
        }

        if (newTransaction && Database.Connected)
          Database.Commit();

        return dtInfoOPisemnosti;
      }
      catch (GSipException)
      {
        Database.Rollback();
        throw;
      }
      catch (GException ex)
      {
        Database.Rollback();
        m_oSipLog.Write(ex);
        throw new GSipException(29500520, 29550005, ex, ixp.ToString(), ex.ShortMessage);
      }
      catch (Exception ex)
      {
        Database.Rollback();
        m_oSipLog.Write(ex);
        throw new GSipException(29500055, 29550005, ex, ixp.ToString(), ex.Message);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    /// <summary>
    /// Closing date of an entity, taken from spivzup when it has a row for ixp and otherwise from
    /// sslsdcj by ixp_spis. The server time is used when neither table has a row, a select fails or
    /// the date is null. Errors roll back and are rethrown unchanged.
    /// </summary>
    private GDateTime GetDatUzav(GString ixp, bool newTransaction)
    {
      try
      {
        //Datum podani 
        GDateTime datUzav = new GDateTime();
        m_oSipLog.Write("Volání metody GetDatUzav() - START");

        //pripojeni
        if (newTransaction)
        {
          ReinitServerContext();
        }

        int pocet = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.spivzup WHERE ixp = ?", ixp);

        if (pocet == 0)
        {
          //spis
          int pocetSpisu = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.sslsdcj WHERE ixp_spis = ?", ixp);
          if (pocetSpisu == 0)
          {
            datUzav = GetServerDateTime();
          }
          else
          {
            if (!Database.SQL.SelectImmediate("SELECT dat_uzav FROM vas.sslsdcj WHERE ixp_spis = ?", new IGDbType[] { ixp }, new IGDbType[] { datUzav }) || datUzav.IsNull)
              datUzav = GetServerDateTime();
          }
        }
        else
        {
          if (!Database.SQL.SelectImmediate("SELECT dat_uzav FROM vas.spivzup WHERE ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { datUzav }) || datUzav.IsNull)
            datUzav = GetServerDateTime();
        }

        // Final guard so a null date is never returned.
        if (datUzav.IsNull) datUzav = GetServerDateTime();

        m_oSipLog.Write("Volání metody GetDatUzav() - STOP");
        return datUzav;
      }
      catch (Exception ex)
      {
        if (Database.Connected)
          Database.Rollback();
        m_oSipLog.Write(ex);
        throw;
      }
      finally
      {
        if (newTransaction && Database.Connected)
          CondDbDisconnect();
      }
    }

    #region Generovani elementu
    /// <summary>
    /// METS header with two CREATOR agents: an organisation from the session's IxsIsu with its name
    /// from GDetGinsesu, and an individual from the session's reference. Creation and last-change
    /// dates both come from DateTime.UtcNow at build time, and the header ID is "G_" with a new
    /// GUID.
    /// </summary>
    private metsTypeMetsHdr GenerateElementMetsHdr()
    {
      //agenti
      GDetGinsesu detail = new GDetGinsesu();
      metsTypeMetsHdrAgent agent1 = new metsTypeMetsHdrAgent
          {
            name = detail.GetEsuTxt(SessionInfo.IxsIsu),
            ID = SessionInfo.IxsIsu,
            note = new[] { "GINIS" },
            ROLE = metsTypeMetsHdrAgentROLE.CREATOR,
            TYPE = metsTypeMetsHdrAgentTYPE.ORGANIZATION,
            TYPESpecified = true
          };

      //agent
      metsTypeMetsHdrAgent agent2 = new metsTypeMetsHdrAgent
          {
            name = SessionInfo.NazevRef,
            ID = SessionInfo.IxsRef,
            note = new[] { "GINIS" },
            ROLE = metsTypeMetsHdrAgentROLE.CREATOR,
            TYPE = metsTypeMetsHdrAgentTYPE.INDIVIDUAL,
            TYPESpecified = true
          };

      //hdr
      metsTypeMetsHdr hdr = new metsTypeMetsHdr();
      hdr.CREATEDATE = DateTime.UtcNow;
      hdr.CREATEDATESpecified = true;

      hdr.LASTMODDATE = DateTime.UtcNow;
      hdr.LASTMODDATESpecified = true;

      hdr.RECORDSTATUS = ConstructVersionString();
      hdr.ID = "G_" + Guid.NewGuid();
      hdr.agent = new[] { agent1, agent2 };

      return hdr;
    }

    /// <summary>
    /// Example: phase "P", version 5.2.1, DB 384.5 and ADZ revision 3 give "Mets-1.9_Generator-",
    /// the generator label, "_DB-384.5.3_Module-P#5.2.1".
    /// </summary>
    private string ConstructVersionString()
    {
      var moduleVersion = $"{ServerContext.GetApplicationInfo().Faze}#{ServerContext.GetApplicationInfo().Verze}.{ServerContext.GetApplicationInfo().SubVerze}.{ServerContext.GetApplicationInfo().Revize}";
      var dbVersion = $"{SessionInfo.VerzeDb}.{SessionInfo.SubVerzeDb}.{SessionInfo.RevizeAdz}";

      return $"Mets-{m_sMetsVersion}_Generator-{m_sGeneratorVersion}_DB-{dbVersion}_Module-{moduleVersion}";
    }

    ///<summary>
    ///Podle verze schematu vraci element dmdSec. Schema verze 1.0, 2.0 a 3.0
    ///</summary>
    public mdSecType[] GenerateElementsDmdSec(XmlDocument[] sipMD, bool nahraditHistorii, XmlNamespaceManager namespaceManager)
    {
      // All metadata documents go into one dmdSec with ID dmd001, their root elements side by side
      // in xmlData in input order.
      List<mdSecType> dmdList = new List<mdSecType>();
      mdSecType dmdSec = new mdSecType { ID = "dmd001" };

      //Podle namespacu zjistim verzi nsesss, jelikoz se muze lisit, ale nemuze se muze lisit verze METS
      string version = "";

      // Version detection runs only with a namespace manager; without one no version is derived
      // and the prefixes keep their current values.
      if (namespaceManager != null)
      {
        if (sipMD[0].DocumentElement.NamespaceURI == "http://www.mvcr.cz/nsesss/v1")
        {
          m_sNsesssVersion = 1;
          version = m_sNsesssV1CisloVerze;
        }
        else if (sipMD[0].DocumentElement.NamespaceURI == "http://www.mvcr.cz/nsesss/v2")
        {
          m_sNsesssVersion = 2;
          version = m_sNsesssV2CisloVerze;
        }
        else if (sipMD[0].DocumentElement.NamespaceURI == "http://www.mvcr.cz/nsesss/v3")
        {
          m_sNsesssVersion = 3;
          version = m_sNsesssV3CisloVerze;
        }
        else if (sipMD[0].DocumentElement.NamespaceURI == "http://www.mvcr.cz/nsesss/v4")
        {
          m_sNsesssVersion = 4;
          version = m_sNsesssV4CisloVerze;
        }
        GetMetsAndNsesssNamespacePrefixes(namespaceManager);
      }

      // OTHERMDTYPE is the NSESSS prefix in upper case, e.g. "nsesss" gives "NSESSS".
      mdSecTypeMdWrap wrap = new mdSecTypeMdWrap
      {
        MIMETYPE = "text/xml",
        LABEL = "Schéma XML pro předávání dokumentů a jejich metadat do archivu",
        MDTYPE = mdSecTypeMdRefMDTYPE.OTHER,
        OTHERMDTYPE = m_sNsesssPrefix.ToUpper(),
        MDTYPEVERSION = version
      };

      List<XmlElement> wrapElementBuffer = new List<XmlElement>();

      for (int i = 0; i < sipMD.Length; i++)
      {
        wrapElementBuffer.Add(sipMD[i].DocumentElement);
      }
      wrap.Item = new mdSecTypeMdWrapXmlData
      {
        Any = wrapElementBuffer.ToArray()
      };

      dmdSec.mdWrap = wrap;
      dmdList.Add(dmdSec);

      return dmdList.ToArray();
    }

    ///<summary>
    ///Podle verze schematu vraci element fileSec. Schema verze 1.0, 2.0 a 3.0.
    ///</summary>
    private metsTypeFileSec GenerateElementFileSec(string docasnySipAdresar, GMetsContext context)
    {
      // Builds fileSec for a prepared package: for each context file it sets size, SHA-512
      // checksum, MIME type, a FLocat href of komponenty\<ID> and the creation time, writes the
      // data to docasnySipAdresar\<ID><extension>, and records the file in m_oElektronickeSoubory.
      // Only files marked original create a file group; their linked files (same ParentFileId)
      // become "Verze" subgroups when they are not JeNavazany.
      try
      {
        //fileSec
        metsTypeFileSec fileSec = new metsTypeFileSec();
        List<metsTypeFileSecFileGrp> fileGroups = new List<metsTypeFileSecFileGrp>();
        foreach (SouborFileType soubor in context.Soubory)
        {
          // SIZE is the length of the stream held by the context.
          soubor.FileType.SIZE = soubor.File.Length;
          soubor.FileType.SIZESpecified = true;
          // SHA-512 over the file stream, stored as hex.
          GHash hash = new GHash(null);
          soubor.FileType.CHECKSUM = hash.ComputeToHexa(soubor.File, GHashAlgEnum.SHA512);
          soubor.FileType.CHECKSUMTYPE = mdSecTypeMdRefCHECKSUMTYPE.SHA512;
          soubor.FileType.CHECKSUMTYPESpecified = true;
          // MIME type is derived from content and extension only (no ixb); see GetMimeType for the
          // order of lookups.
          soubor.FileType.MIMETYPE = GetMimeType(GIOSupport.FileToStream(soubor.CestaKSouboru),
                                                 Path.GetExtension(soubor.CestaKSouboru), GString.Null, GInt32.Null);

          //Misto pripony FLocat napište "odkaz na složku" s metadaty. Ujistěte se, že složky jsou stejně pojmenovány.
          fileTypeFLocat flocat = new fileTypeFLocat()
                                  {
                                      LOCTYPE = mdSecTypeMdRefLOCTYPE.URL,
                                      href = m_KomponentyAdrName + "\\" + soubor.FileType.ID 
                                  };

          soubor.FileType.FLocat = new fileTypeFLocat[] { flocat };

          // CREATED is the source file's last write time and is set only when that path exists.
          if (File.Exists(soubor.CestaKSouboru))
          {
            soubor.FileType.CREATED = new FileInfo(soubor.CestaKSouboru).LastWriteTime;
            soubor.FileType.CREATEDSpecified = true;
          }

          // e.g. ID "F1" and source "a.pdf" give docasnySipAdresar\F1.pdf.
          string filePath = Path.Combine(docasnySipAdresar, soubor.FileType.ID + Path.GetExtension(soubor.CestaKSouboru));
          // The package folder is passed as its parent and its name, so the komponenty folder is
          // created inside the package folder.
          CheckKomponentyDirExist(Path.GetDirectoryName(docasnySipAdresar), Path.GetFileName(docasnySipAdresar));
          GIOSupport.StreamToFile(soubor.File, filePath);
          //varianta podle ostatnich logiku
          if (Configuration.GetDatabaseParameter("gin_sip_genmeta", 0) != 1 && !GenerovatMetadataSouboru)
          {
            // ADMID is cleared when neither gin_sip_genmeta nor GenerovatMetadataSouboru asks for
            // file metadata.
            soubor.FileType.ADMID = null;
          }

          // Dictionary.Add throws if the same fileType object is added twice.
          m_oElektronickeSoubory.Add(soubor.FileType, filePath);

          metsTypeFileSecFileGrp fileGroup = new metsTypeFileSecFileGrp();
          // USE is set for every file, but the group is added to fileSec only for originals.
          if (soubor.JeObraz)
            fileGroup.USE = "Elektronický obraz";
          else
            fileGroup.USE = "Elektronická příloha";

          List<fileGrpType> originalsRelation = new List<fileGrpType>();
          if (soubor.JeOriginal)
          {
            fileGrpType originalFileGroup = new fileGrpType();
            originalsRelation.Add(originalFileGroup);

            originalFileGroup.USE = "Originál";
            originalFileGroup.Items = new object[] {   soubor.FileType    };
            // Files whose ParentFileId equals this file's ID belong under this original.
            List<SouborFileType> navazanyVMets = context.Soubory.FindAll(s => { return s.ParentFileId == soubor.FileType.ID; } ); //soubory navazane na aktualni

            if (navazanyVMets == null)
              continue;
            foreach (SouborFileType podrizeny in navazanyVMets)
            { //vytvori adresare, linky, atd pro priponi (navaznosti i za pripony)   PŘÍPONY
              fileTypeFLocat podrizenyFLocat = new fileTypeFLocat();

              flocat.LOCTYPE = mdSecTypeMdRefLOCTYPE.URL;
              podrizenyFLocat.href = m_KomponentyAdrName + "\\" + podrizeny.FileType.ID;
              podrizeny.FileType.FLocat = new fileTypeFLocat[] { podrizenyFLocat };

              if (podrizeny.JeNavazany)
              {
                //hleda shodu a tak zajisti i prazdny List<fileType>
                List<fileType> res = new List<fileType>();
                if (soubor.FileType.file != null)
                {
                  res.AddRange(soubor.FileType.file);
                }

                bool exists;
                exists = res.Find(s => { return s.ID == podrizeny.FileType.ID; }) == null; //nasleduje test naplneni
                if (exists)
                {
                  res.Add(podrizeny.FileType);
                }
              }
              else
              {
                fileGrpType variantFileGroup = new fileGrpType()
                {
                  //vnitrni uzel
                  USE = "Verze",
                  Items = new object[] { podrizeny.FileType }
                };
                originalsRelation.Add(variantFileGroup);
              }
            }

            fileGroups.Add(fileGroup);
            // The group's items are the original group followed by its version groups in the order
            // they were added.
            fileGroup.Items = originalsRelation.ToArray();
          }
        }

        fileSec.fileGrp = fileGroups.ToArray();

        return fileSec;
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500519, 29550066, ex, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500175, 29550066, ex, ex.Message);
      }
    }

    /// <summary>
    /// Keeps the first entry of a comma-space list, e.g. "text/plain, text/html" gives
    /// "text/plain"; a single type is returned unchanged.
    /// </summary>
    private string CheckMimeTypeForMulti(string mimetype)
    {
      var clearedMimetype = mimetype;
      if (mimetype.Contains(", "))
      {
        clearedMimetype = mimetype.Split(new[] {", "}, StringSplitOptions.RemoveEmptyEntries)[0];
      }
      return clearedMimetype;
    }

    /// <summary>
    /// Finds a MIME type in this order: octet-stream when there is no extension; application/rtf
    /// for a .doc* file that starts with the RTF magic number; the archival type of the format
    /// recorded for ixb by pronom_id; an SQL match of the extension in the format table; an exact
    /// extension match with one row; a PUID found from content with one row; the Windows registry
    /// Content Type; and finally octet-stream. Each result keeps only its first listed type.
    /// </summary>
    private string GetMimeType(Stream file, string ext, GString ixb, GInt32 verze)
    {
      try
      {
        // From DB version 384.5.39 the SQL lookup reads mimetype_arch, below it mimetype.
        var xmlColumnName = ServerContext.TestMinDbVersion(384, 5, 39) ? "mimetype_arch": "mimetype";
        if (ext == null)
        {
          return "application/octet-stream";
        }

        //Chci se nejdriv odkazat na predbezne overeni souboru, typu doc - ktere muze byt i rtf.
        if (ext.TrimStart(new []{'.'}).ToLower().StartsWith("doc"))
        {
          //Je to rtf?
          if (GFileFormatCommon.CheckForMagicNumber(file, "rtf"))
          {
            return "application/rtf";
          }
        }
      
        GGinsfsp fileInfo = new GGinsfsp();

        GGinsfspDataSet.GinsfspDataTable dt=new GGinsfspDataSet.GinsfspDataTable();
        //nejdriv zkus podle id formatu elektronickeho dokumentu (ixb) vyhledat format v databazi
        if (ixb!=null && !ixb.IsNullOrEmpty)
        {
          var detail = new GWflEle().DetailEDokumentu3(ixb, verze);
          if (detail != null && detail.PRONOM_ID != null && !detail.PRONOM_ID.IsNull)
          {
            dt = fileInfo.SeznamFormatu(new GFilter<ColGinsfsp>(ColGinsfsp.pronom_id, OperatorEnum.Equals, detail.PRONOM_ID));
            if (dt != null)
            {
              foreach (GGinsfspDataSet.GinsfspRow row in dt)
              {
                if (!row.mimetype_arch.IsNullOrEmpty)
                  return CheckMimeTypeForMulti(row.mimetype_arch.ToString());
              }
            }
          }
        }
      
        if (!Database.Connected)
        {
          ReinitServerContext();
        }

        // The extension must match a whole item of the comma list in koncovky: e.g. "doc,docx"
        // becomes ",doc,docx," so "%,docx,%" matches and "%,ocx,%" does not. Rows are ordered by
        // aktivita, priz_povol_nda and priz_arch_form descending, and the first with a type wins.
        string cmdTxt = "select * from vas.ginsfsp WHERE ',' " + SqlConcat + " koncovky " + SqlConcat + " ',' like ? AND " + xmlColumnName + " is not null ORDER BY aktivita desc, priz_povol_nda desc, priz_arch_form desc, koncovky, puid";
        DataTable dtRes = new DataTable();
        // Leading dots are removed and the extension lower-cased, so ".PDF" and "pdf" search
        // alike.
        GString param = new GString(@"%," + ext.TrimStart(new[] { '.' }).ToLower() + ",%");
        Database.SQL.FillDataTable(dtRes, cmdTxt, param);

        foreach (DataRow row in dtRes.Rows)
        {
          if (row[xmlColumnName] != null && !string.IsNullOrEmpty(row[xmlColumnName].ToString()))
          {
            return CheckMimeTypeForMulti(row[xmlColumnName].ToString());
          }
        }
      
        //zkus format podle koncovky
        dt = fileInfo.SeznamFormatu(new GFilter<ColGinsfsp>(ColGinsfsp.koncovky, OperatorEnum.Equals, new GString(ext.TrimStart(new[] { '.' }).ToLower())));
        // The exact match is used only when it is unambiguous, i.e. exactly one row.
        if (dt != null && dt.Rows.Count == 1)
        {
          foreach (GGinsfspDataSet.GinsfspRow row in dt)
          {
            if (!row.mimetype_arch.IsNullOrEmpty)
              return CheckMimeTypeForMulti(row.mimetype_arch.ToString());
          }
        }
      
        //puidu a koncovka se shoduji
        string puid = new GWflEle().GetPuid(file, @"file" + "." + ext.TrimStart(new[] { '.' }));
        if (!string.IsNullOrEmpty(puid))
        {
          //hleda se v databazi podle dohledaneho puid
          dt = fileInfo.SeznamFormatu(new GFilter<ColGinsfsp>(ColGinsfsp.puid, OperatorEnum.Equals, new GString(puid.ToLower())));
          if (dt != null && dt.Rows.Count == 1 && !dt[0].mimetype_arch.IsNullOrEmpty)
          {
            return CheckMimeTypeForMulti(dt[0].mimetype_arch.ToString());
          }
        }

        string mimeType = "application/octet-stream";
        GString keyName = new GString(@"." + ext.TrimStart(new[] { '.' }).ToLower());
        // Looks under HKEY_CLASSES_ROOT\.<ext>, e.g. ".pdf"; a missing key or value leaves
        // application/octet-stream.
        RegistryKey fileExtKey = Registry.ClassesRoot.OpenSubKey(keyName.ToString());

        if (fileExtKey != null && fileExtKey.GetValue("Content Type") != null)
        {
          mimeType = fileExtKey.GetValue("Content Type").ToString();
        }
        return CheckMimeTypeForMulti(mimeType);
      }
      catch (Exception ex)
      {
        // Any failure, including database errors, becomes GSipException carrying the extension.
        m_oSipLog.Write(ex);
        throw new GSipException(29500062, 29550038, ex, ext, ex.Message);
      }
    }

    /// <summary>
    /// Builds one structMap from the package context. NSESSS 1 or 3 documents start at the spisový
    /// plán when the context names one, and otherwise at the document itself with its files; any
    /// other metadata type always starts at the spisový plán.
    /// </summary>
    private structMapType[] GenerateElementStructMap(GMetsBalicek balicek)
    {
      try
      {
        structMapType structMap = new structMapType();

        #region Nsesss 1.0 a 3.0 - dokument
        if (balicek.SipMetadata is Interface.NsesssV3.Dokument || balicek.SipMetadata is Interface.NsesssV1.Dokument)
        {
          //Pokud ma spisovy plan, vse v StructMap zacina od spisoveho planu
          if (!string.IsNullOrEmpty(balicek.MetsContext.SpisovyPlanId))
          {
            divType parentDiv = new divType
                                  {
                                    TYPE = "spisový plán",
                                    DMDID = balicek.MetsContext.SpisovyPlanId
                                  };
            parentDiv.div = GenerateElementsDivVecnaSkupina(balicek.MetsContext, parentDiv, string.Empty);

            structMap.div = parentDiv;
          }
          else
          {
            //Pokud nema spisovy plan, vse v StructMap zacina od dokumentu
            divType parentDiv = new divType { TYPE = "dokument" };
            if (balicek.SipMetadata is Interface.NsesssV3.Dokument)
            {
              parentDiv.DMDID = (balicek.SipMetadata as Interface.NsesssV3.Dokument).ID;
            }
            else if (balicek.SipMetadata is Interface.NsesssV1.Dokument)
            {
              parentDiv.DMDID = (balicek.SipMetadata as Interface.NsesssV1.Dokument).ID;
            }

            // Only links whose parent is this document and whose file has an ID become file divs.
            foreach (VazbaRodicSoubor vr in balicek.MetsContext.VazbyRodicSoubor)
            {
              //Zpracovava pouze vazby na soubory patri dokumentu
              if (vr.Rodic != parentDiv.DMDID || string.IsNullOrEmpty(vr.Soubor.FileType.ID))
                continue;

              PridatDivDoDivuRodice(parentDiv, VytvorDivElektronickySoubor(vr.Soubor, balicek.MetsContext));
            }

            structMap.div = parentDiv;
          }
        }
        #endregion

        #region Ostatni
        else
        {
          divType parentDiv = new divType { TYPE = "spisový plán", DMDID = balicek.MetsContext.SpisovyPlanId };
          parentDiv.div = GenerateElementsDivVecnaSkupina(balicek.MetsContext, parentDiv, string.Empty);

          structMap.div = parentDiv;
        }
        #endregion

        return new structMapType[] { structMap };
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500518, 29550152, ex, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500167, 29550152, ex, ex.Message);
      }
    }

    /// <summary>
    /// Tahleto metoda je rekurzivni a prochazi vazby Vecna skupina/Vecna skupina, Vecna skupina/Spis, Vecna skupina/Typovy spis, Vecna skupina/Dokument
    /// </summary>
    private divType[] GenerateElementsDivVecnaSkupina(GMetsContext context, divType parent, string dmdidParent)
    {
      // One call per level of the tree: the plan level reads plan-to-group links, every other
      // level reads the links whose group ID is dmdidParent. The links must form a tree, since a
      // věcná skupina that is its own ancestor would recurse without end.
      try
      {
        List<divType> bufferDivu = new List<divType>();

        // An empty dmdidParent marks the call for the spisový plán itself.
        if (string.IsNullOrEmpty(dmdidParent))
        {
          //Pokud se pise SpisovyPlan, hled textovou vazbu SpisovyPlanVecnaSkupina
          foreach (VazbaSpisovyPlanVecnaSkupina vr in context.VazbySpisovyPlanVecnaSkupina)
          {
            divType childDiv = new divType { TYPE = "věcná skupina", DMDID = vr.VecnaSkupinaId };
            // Each věcná skupina gets its children filled before it is added to the list.
            childDiv.div = GenerateElementsDivVecnaSkupina(context, childDiv, childDiv.DMDID);

            bufferDivu.Add(childDiv);
          }
        }
        else
        {
          //Pokud se pise jakoukoliv jinou VecnouSkupinou, hleda textove vazby VecnaSkupinVecnaSkupina,
          //VecnaSkupinaSpis, VecnaSkupinaTypovySpis a VecnaSkupinaDokument, kde je vecna skupina klic

          #region VS -> VS
          foreach (VazbaVecnaSkupinaVecnaSkupina vr in context.VazbyVecnaSkupinaVecnaSkupina)
          {
            if (dmdidParent != vr.VecnaSkupinaRodicId)
              continue;

            divType childDiv = new divType { TYPE = "věcná skupina", DMDID = vr.VecnaSkupinaPotomekId };
            childDiv.div = GenerateElementsDivVecnaSkupina(context, childDiv, childDiv.DMDID);

            bufferDivu.Add(childDiv);
          }
          #endregion

          #region VS -> Spis
          foreach (VazbaVecnaSkupinaSpis vr in context.VazbyVecnaSkupinaSpis)
          {
            if (dmdidParent != vr.VecnaSkupinaId)
              continue;

            // Spisy under a věcná skupina are built by GenerateElementStructMapDivSpis with their
            // documents and files.
            bufferDivu.Add(GenerateElementStructMapDivSpis(context, vr.SpisId));
          }
          #endregion

          #region VS -> TypovySpis
          foreach (VazbaVecnaSkupinaTypovySpis vr in context.VazbyVecnaSkupinaTypovySpis)
          {
            if (dmdidParent != vr.VecnaSkupinaId)
              continue;

            // A typový spis expands into součásti, their díly, the díly's documents and the
            // documents' files, four fixed levels deep.
            divType typovySpisDiv = new divType { TYPE = "Typový spis", DMDID = vr.TypovySpisId };

            List<divType> bufferDivuTypovyspis = new List<divType>();
            foreach (VazbaTypovySpisSoucast vts in context.VazbyTypovySpisSoucast)
            {
              if (vr.TypovySpisId != vts.TypovySpisId)
                continue;

              //Dustavajici vazbu v mets:structMap mezi typovyspis a typovysoucast

              divType typovySoucastDiv = new divType { TYPE = "Součást", DMDID = vts.SoucastId };

              List<divType> bufferDivuSoucast = new List<divType>();
              foreach (VazbaSoucastDil vd in context.VazbySoucastDil)
              {
                if (vts.SoucastId != vd.SoucastId)
                  continue;

                divType dilSoucastDiv = new divType { TYPE = "díl", DMDID = vd.DilId };

                List<divType> bufferDivuDil = new List<divType>();
                foreach (VazbaDilDokument vdd in context.VazbyDilDokument)
                {
                  if (vd.DilId != vdd.DilId)
                    continue;

                  divType dokDilDiv = new divType { TYPE = "dokument", DMDID = vdd.DokumentId };
                  foreach (VazbaRodicSoubor vr2 in context.VazbyRodicSoubor)
                  {
                    //Zpracovava pouze vazby na soubory patri dokumentu
                    if (vr2.Rodic != dokDilDiv.DMDID || string.IsNullOrEmpty(vr2.Soubor.FileType.ID))
                      continue;

                    PridatDivDoDivuRodice(dokDilDiv, VytvorDivElektronickySoubor(vr2.Soubor, context));
                  }

                  bufferDivuDil.Add(dokDilDiv);
                }

                dilSoucastDiv.div = bufferDivuDil.ToArray();
                bufferDivuSoucast.Add(dilSoucastDiv);
              }

              typovySoucastDiv.div = bufferDivuSoucast.ToArray();
              bufferDivuTypovyspis.Add(typovySoucastDiv);
            }

            typovySpisDiv.div = bufferDivuTypovyspis.ToArray();
            bufferDivu.Add(typovySpisDiv);
          }
          #endregion

          #region VS -> dokument
          foreach (VazbaVecnaSkupinaDokument vr in context.VazbyVecnaSkupinaDokument)
          {
            if (dmdidParent != vr.VecnaSkupinaId)
              continue;

            divType dokumentDiv = new divType { TYPE = "dokument", DMDID = vr.DokumentId };
            foreach (VazbaRodicSoubor vr2 in context.VazbyRodicSoubor)
            {
              if (vr2.Rodic != dokumentDiv.DMDID || string.IsNullOrEmpty(vr2.Soubor.FileType.ID))
                continue;

              //Zpracovava pouze vazby na soubory patri dokumentu
              PridatDivDoDivuRodice(dokumentDiv, VytvorDivElektronickySoubor(vr2.Soubor, context));
            }

            bufferDivu.Add(dokumentDiv);
          }
          #endregion
        }

        return bufferDivu.ToArray();
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500517, 29550059, ex, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500168, 29550059, ex, ex.Message);
      }
    }

    /// <summary>
    /// Div for one file: LABEL is the file name, TYPE ends as the file's USE, and one fptr points
    /// at the file ID. For an original, each file naming it as ParentFileId gets a child div, typed
    /// by its USE when JeNavazany and "verze" otherwise.
    /// </summary>
    private divType VytvorDivElektronickySoubor(SouborFileType soubor, GMetsContext context)
    {
      try
      {
        divType elktronickySoubor = new divType
                                      {
                                        LABEL = Path.GetFileName(soubor.CestaKSouboru)
                                      };
        if (soubor.JeObraz)
          elktronickySoubor.TYPE = "Elektronický obraz";
        else
          elktronickySoubor.TYPE = "Elektronická příloha";
        // This assignment is the one that stays in the div.
        elktronickySoubor.TYPE = soubor.FileType.USE;

        divTypeFptr p = new divTypeFptr { FILEID = soubor.FileType.ID };
        elktronickySoubor.fptr = new divTypeFptr[] { p };

        if (soubor.JeOriginal)
        {
          List<SouborFileType> navazanyVMets = context.Soubory.FindAll(s => { return s.ParentFileId == soubor.FileType.ID; });
          List<divType> resDiv = new List<divType>();
          //pro vkladane divy stava PRIPONY
          foreach (var vaz in navazanyVMets)
          {
            divType rel = new divType
                            {
                              LABEL = Path.GetFileName(vaz.CestaKSouboru)
                            };
            if (vaz.JeNavazany)
              rel.TYPE = vaz.FileType.USE;
            else
              rel.TYPE = "verze";
            divTypeFptr pr = new divTypeFptr { FILEID = vaz.FileType.ID };
            rel.fptr = new divTypeFptr[] { pr };
            resDiv.Add(rel);
          }
          elktronickySoubor.div = resDiv.ToArray();
        }
        return elktronickySoubor;
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500516, 29550060, ex, soubor.FileType.ID.ToString(), ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500169, 29550060, ex, soubor.FileType.ID.ToString(), ex.Message);
      }
    }

    /// <summary>
    /// Div for a spis holding one div per linked document, each with its file divs; documents
    /// appear in link order.
    /// </summary>
    private divType GenerateElementStructMapDivSpis(GMetsContext context, string spisDmdid)
    {
      try
      {
        divType spis = new divType { TYPE = "spis", DMDID = spisDmdid };

        foreach (VazbaSpisDokument vs in context.VazbySpisDokument)
        {
          //vazby na dokumenty
          if (vs.SpisId != spisDmdid)
            continue;

          divType dokument = new divType { TYPE = "dokument", DMDID = vs.DokumentId };
          foreach (VazbaRodicSoubor vr in context.VazbyRodicSoubor)
          {
            if (vr.Rodic != dokument.DMDID || string.IsNullOrEmpty(vr.Soubor.FileType.ID))
              continue;

            //Zpracovava pouze vazby na soubory patri dokumentu
            PridatDivDoDivuRodice(dokument, VytvorDivElektronickySoubor(vr.Soubor, context));
          }

          PridatDivDoDivuRodice(spis, dokument);
        }

        return spis;
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500529, 29550061, ex, spisDmdid, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500170, 29550061, ex, spisDmdid, ex.Message);
      }
    }

    /// <summary>
    /// div is an array, so appending copies it into a new one; e.g. two children plus one gives an
    /// array of three.
    /// </summary>
    private void PridatDivDoDivuRodice(divType rodic, divType vkladany)
    {
      if (rodic.div == null)
        rodic.div = new divType[] { vkladany };
      else
      {
        List<divType> bufferDivu = new List<divType>();
        if (rodic.div.Length > 0)
          bufferDivu.AddRange(rodic.div);
        bufferDivu.Add(vkladany);
        rodic.div = bufferDivu.ToArray();
      }
    }
    #endregion

    #region Admid

    /// <summary>
    /// ADMID helpers prefix the DMDID with a type code, e.g. GetDokumentAdmid("d1") gives
    /// "amd_dok_d1". The div ADMIDs and the amdSec IDs from GetAdmid go through the same helpers,
    /// so the references in the structMap resolve.
    /// </summary>
    private string GetDilAdmid(string id)
    {
      return "amd_dil_" + id;
    }

    private string GetTypovySpisAdmid(string id)
    {
      return "amd_ts_" + id;
    }

    private string GetSoucastAdmid(string id)
    {
      return "amd_s_" + id;
    }

    private string GetVecnaSkupinaAdmid(string id)
    {
      return "amd_vs_" + id;
    }

    private string GetSpisovyPlanAdmid(string id)
    {
      return "amd_spl_" + id;
    }

    private string GetSpisAdmid(string id)
    {
      return "amd_sp_" + id;
    }

    private string GetDokumentAdmid(string id)
    {
      return "amd_dok_" + id;
    }

    private string GetKomponentaAdmid(string id)
    {
      return "amd_kom_" + id;
    }
    #endregion

    /// <summary>
    /// Walks upward in the NSESSS XML. For a VecnaSkupina, TypovySpis or Soucast node it makes a
    /// div with DMDID, ADMID and TP section, makes it the only child of parentStructMapDiv and
    /// continues above it. Any other element stops the walk and returns parentStructMapDiv, so the
    /// result is the last div created, under which documents or spisy are attached.
    /// </summary>
    private divType WriteParentEntityToStructMap(XmlNode parentEntityNode, divType parentStructMapDiv, GString ixsSu, ref List<amdSecType> amdSecs, XmlNamespaceManager namespaceManager)
    {
      divType structMapDiv = new divType();

      switch (parentEntityNode.LocalName)
      {
        case "VecnaSkupina":
          structMapDiv.DMDID = parentEntityNode.Attributes["ID"].Value;
          structMapDiv.TYPE = "věcná skupina";
          structMapDiv.ADMID = GetVecnaSkupinaAdmid(structMapDiv.DMDID);

          // The TP identifier for these entities is their ID attribute, not an Identifikator
          // element.
          amdSecs.Add(CreateTpSec(structMapDiv.DMDID, GenerateTpMetadata(structMapDiv.DMDID, ixsSu, NsesssTrp.tTypObjektuTypObjektuId.VecnaSkupinaObjektu)));
          break;

        case "TypovySpis":
          structMapDiv.DMDID = parentEntityNode.Attributes["ID"].Value;
          structMapDiv.TYPE = "typový spis";
          structMapDiv.ADMID = GetTypovySpisAdmid(structMapDiv.DMDID);

          amdSecs.Add(CreateTpSec(structMapDiv.DMDID, GenerateTpMetadata(structMapDiv.DMDID, ixsSu, NsesssTrp.tTypObjektuTypObjektuId.TypovySpisObjektu)));
          break;

        case "Soucast":
          structMapDiv.DMDID = parentEntityNode.Attributes["ID"].Value;
          structMapDiv.TYPE = "součást";
          structMapDiv.ADMID = GetSoucastAdmid(structMapDiv.DMDID);

          amdSecs.Add(CreateTpSec(structMapDiv.DMDID, GenerateTpMetadata(structMapDiv.DMDID, ixsSu, NsesssTrp.tTypObjektuTypObjektuId.SoucastObjektu)));
          break;

        default:
          return parentStructMapDiv;
      }

      // Assigning replaces any children parentStructMapDiv already had.
      parentStructMapDiv.div = new divType[] { structMapDiv };
      return ZapsatVecneSkupinyDoStruct(structMapDiv, ixsSu, parentEntityNode.ParentNode, ref amdSecs, namespaceManager);
    }

    private divType ZapsatVecneSkupinyDoStruct(divType parentDiv, GString ixsSu, XmlNode superiorEntity, ref List<amdSecType> amdSecs, XmlNamespaceManager namespaceManager)
    {
      //parentEntityNode je spisovyPlan nebo (VecnaSkupina, TypovySpis nebo Soucast)
      XmlNode parentEntityNode = superiorEntity.ParentNode.ParentNode.ParentNode;

      // The next entity is taken three ParentNode steps above superiorEntity.
      return  WriteParentEntityToStructMap(parentEntityNode, parentDiv, ixsSu, ref amdSecs, namespaceManager);
    }

    /// <summary>
    /// structMap rooted at the spisový plán: the plan div gets its TP section, the chain of parent
    /// entities is added below it by ZapsatVecneSkupinyDoStruct, and documents (or spisy when
    /// m_bJeSpis) go under the deepest div of that chain. Metadata without a SpisovyPlan element is
    /// rejected with GWflServerException, which the handlers wrap.
    /// </summary>
    private structMapType[] GenerateElementStructMapNaseKds(string docasnySipAdresar, GString ixp, GString ixsSu, XmlDocument[] nsesssMetadata, mets metsInstance, ref List<amdSecType> amdSecs, XmlNamespaceManager namespaceManager)
    {
      try
      {
        structMapType vrchniStruct = new structMapType();

        divType parentDiv = new divType { TYPE = "spisový plán" };

        //prace se spisovym planem
        XmlNode spisovyPlan = nsesssMetadata[0].SelectSingleNode(string.Format("//{0}:SpisovyPlan", m_sNsesssPrefix), namespaceManager);
        if (spisovyPlan != null)
        {
          string spisovyPlanId = spisovyPlan.Attributes["ID"].Value;

          parentDiv.DMDID = spisovyPlanId;
          parentDiv.ADMID = GetSpisovyPlanAdmid(parentDiv.DMDID);

          // The plan's TP log uses its Identifikator text, while its div uses the ID attribute.
          string identifikator = spisovyPlan.SelectSingleNode(string.Format("{0}:Identifikator", m_sNsesssPrefix), namespaceManager).InnerText;
          amdSecs.Add(CreateTpSec(spisovyPlanId, GenerateTpMetadata(identifikator, ixsSu, NsesssTrp.tTypObjektuTypObjektuId.SpisovyPlanObjektu)));
        }
        else
        {
          //musi sblby SpisovyPlan existovat - minimalni locigicka podminka
          throw new GWflServerException(29500299, 29550088);
        }
        //mets:div = vecne skupiny a pretečky

        divType structDiv = ZapsatVecneSkupinyDoStruct(parentDiv, ixsSu, spisovyPlan, ref amdSecs, namespaceManager);

        vrchniStruct = new structMapType();
        if (!m_bJeSpis)
        {
          // A null spisNode makes GetStructMapsForDocuments take every Dokument in all metadata
          // documents.
          structDiv.div = GetStructMapsForDocuments(docasnySipAdresar, null, metsInstance, ref amdSecs, nsesssMetadata, namespaceManager, ixsSu);
        }
        else
        {
          structDiv.div = GetDivsForSpis(docasnySipAdresar, metsInstance, ref amdSecs, nsesssMetadata, namespaceManager, ixsSu);
        }

        // The plan div is the root; the chain and the content hang below it.
        vrchniStruct.div = parentDiv;

        return new structMapType[] { vrchniStruct };
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500514, 29550152, ex, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500515, 29550152, ex, ex.Message);
      }
    }

    /// <summary>
    /// Flat structMap typed LOGICAL: an unnamed root div with documents or spisy directly below it,
    /// without plan or věcné skupiny.
    /// </summary>
    private structMapType[] GenerateElementStructMapDesa(string docasnySipAdresar, GString ixp, GString ixsSu, XmlDocument[] nsesssMetadata, mets metsInstance, ref List<amdSecType> amdSecs, XmlNamespaceManager namespaceManager)
    {
      try
      {
        //pisu vsechny dokumenty za sebou bez vecnych skupin - balicek bude 1 zavazkovy

        structMapType vrchniStruct = new structMapType
                                       {
                                         TYPE = "LOGICAL",
                                         div = new divType()
                                       };

        if (!m_bJeSpis)
        {
          vrchniStruct.div.div = GetStructMapsForDocuments(docasnySipAdresar, null, metsInstance, ref amdSecs, nsesssMetadata, namespaceManager, ixsSu);
        }
        else
        {
          vrchniStruct.div.div = GetDivsForSpis(docasnySipAdresar, metsInstance, ref amdSecs, nsesssMetadata, namespaceManager, ixsSu);
        }

        return new structMapType[] { vrchniStruct };
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500513, 29550152, ex, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500491, 29550152, ex, ex.Message);
      }
    }

    /// <summary>
    /// One div per metadata document, each rooted at a Spis or Dil element, whose identifier is
    /// added to m_Roots before external mapping. Its documents go below it. Without documents, a
    /// Neevidence record gets a synthetic document "&lt;id&gt;_1", and otherwise a spis closed
    /// before the cutoff in datAudit gets a fictitious document "&lt;id&gt;_FD". Each of these gets
    /// its own TP section.
    /// </summary>
    private divType[] GetDivsForSpis(string docasnySipAdresar, mets metsInstance, ref List<amdSecType> amdSecs, XmlDocument[] nsesssMetadata, XmlNamespaceManager mngr, GString ixsSu)
    {
      string actIdentifikator = "";
      try
      {
        List<divType> structMapDiv = new List<divType>();

        for (int metsTypSpisu = 0; metsTypSpisu < nsesssMetadata.Length; metsTypSpisu++)
        {
          XmlDocument doc = nsesssMetadata[metsTypSpisu];
          // The root is selected by its own local name, so Spis and Dil are handled alike.
          XmlNode spisNode = doc.SelectSingleNode(string.Format("{0}:{1}", GSipCommon.GetNsesssPrefix(doc, mngr), doc.DocumentElement.LocalName), mngr); //Vraci koren, tedy tag Spis nebo Dil
          string spisIdentifikator = spisNode.SelectSingleNode(string.Format("{0}:EvidencniUdaje/{0}:Identifikace/{0}:Identifikator", GSipCommon.GetNsesssPrefix(doc, mngr)), mngr).InnerText;
          m_Roots.Add(spisIdentifikator);

          // CheckIdForExternal may cut the identifier at the first underscore and swap it for an
          // external ID, so m_Roots holds the raw value while TP logs and synthetic IDs use the
          // mapped one.
          CheckIdForExternal(ref spisIdentifikator);

          // The first spis ID is kept for error messages.
          if (metsTypSpisu == 0)
            actIdentifikator = spisIdentifikator;

          string dmdid = VyhledatDokumentDmdid(spisNode);
          // A Dil root gets the díl ADMID and TYPE "díl"; a Spis root gets the spis ADMID and TYPE
          // "spis".
          divType spisDiv = new divType { ADMID = doc.DocumentElement.LocalName == "Dil" ? GetDilAdmid(dmdid): GetSpisAdmid(dmdid),TYPE="spis", DMDID = dmdid };

          if (doc.DocumentElement.LocalName == "Dil")
            spisDiv.TYPE = "díl";

          structMapDiv.Add(spisDiv);
          // The TP object type follows the same Spis or Dil choice.
          amdSecs.Add(CreateTpSec(dmdid, GenerateTpMetadata(spisIdentifikator, ixsSu, doc.DocumentElement.LocalName == "Dil" ? NsesssTrp.tTypObjektuTypObjektuId.DilObjektu : NsesssTrp.tTypObjektuTypObjektuId.SpisObjektu)));

          //zjisteni jede-li o neevidovanou entitu
          bool neev = spisNode.SelectSingleNode(string.Format("{0}:EvidencniUdaje/{0}:Neevidence", GSipCommon.GetNsesssPrefix(doc, mngr)), mngr) != null;

          //RECURZIVNE VLOZIT POD SPIS
          List<divType> structMapDivForDilDocuments = new List<divType>(); //pro snadnejsi upravy mets (vkladani na konec)
          XmlNodeList dokumentNodes = spisNode.SelectNodes(string.Format("{0}:Dokumenty/{0}:Dokument", GSipCommon.GetNsesssPrefix(doc, mngr)), mngr);
          if (dokumentNodes != null && dokumentNodes.Count > 0)
          { //zalozi div dokumentu a vlozi k nemm divy pro zavislosti
            // Documents of a spis are found relative to spisNode, not across all metadata.
            structMapDivForDilDocuments.AddRange(GetStructMapsForDocuments(docasnySipAdresar, spisNode, metsInstance, ref amdSecs, nsesssMetadata, mngr, ixsSu));
            spisDiv.div = structMapDivForDilDocuments.ToArray();
          }
          else if (neev)
          {
            //neevidovana entita
            divType spisDivd = new divType();
            // e.g. spis "S1" gives synthetic document "S1_1" with ADMID "amd_dok_S1_1".
            string neevId = spisIdentifikator + "_1";
            spisDivd.ADMID = GetDokumentAdmid(neevId);
            spisDivd.DMDID = neevId;
            spisDivd.TYPE = "dokument";

            //poredame TP metadata
            amdSecs.Add(CreateTpSec(neevId, GenerateTpMetadata_Neevid(neevId)));

            spisDiv.div = new divType[] {spisDivd};
          }
          else
          {
            //nemame metadata ale mame komponenty, takze zda se ze to je fiktivni dokument
            GDateTime datUzav = GetDatUzav(spisIdentifikator, true);
            // Closing dates from GetDatUzav earlier than this fixed timestamp get the fictitious
            // document; later ones leave the spis div without children.
            GDateTime datAudit = new GDateTime(Convert.ToDateTime("1.8.2012 00:00:00"), true); //timestamp ktery udava zda je nove archivovani dokumentu 
            if (datUzav < datAudit)
            {
              divType spisDivd = new divType();
              string fdId = spisIdentifikator + "_FD";
              spisDivd.ADMID = GetDokumentAdmid(fdId);
              spisDivd.DMDID = fdId;
              spisDivd.TYPE = "dokument";
              //poredame TP metadata
              amdSecs.Add(CreateTpSec(fdId, GenerateTpMetadata_FD(fdId)));

              spisDiv.div = new divType[] {spisDivd};
            }
          }
        }
        return structMapDiv.ToArray();
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500511, 29550067, ex, actIdentifikator, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500176, 29550067, ex, actIdentifikator, ex.Message);
      }
    }

    /// <summary>
    /// Builds tempSipDir\sipId\komponenty and creates it when absent, e.g. ("T", "S") gives
    /// T\S\komponenty.
    /// </summary>
    private void CheckKomponentyDirExist(string tempSipDir, string sipId)
    {
      string komponentyDir = tempSipDir + "\\" + sipId + "\\" + m_KomponentyAdrName;
      if (!Directory.Exists(komponentyDir))
        Directory.CreateDirectory(komponentyDir);
    }

    /// <summary>
    /// Records one component: it gets a unique file ID and a TP section, and its stored e-document
    /// is opened to compute MIME type, size and SHA-512. When VkladatSoubory is on it is written
    /// under docasnySipAdresar\&lt;sipId&gt;\komponenty\&lt;fileId&gt;&lt;extension&gt;; either way
    /// it is recorded in m_oElektronickeSoubory. The fileId is not yet marked as used; the caller
    /// does that.
    /// </summary>
    private fileType ZaznamenatElektronickySoubor(string docasnySipAdresar, string komponentaIdentifikator, string use, string komponentaDmdid,
                                                  GString ixb, GDateTime datZmena, GString souborPri, GInt32 serCislo,
                                                  ref List<amdSecType> amdSecs, XmlNode metadata, GString ixp, GString ixsSu, string sipId, out string fileId)
    {
      try
      {
        fileId = CheckFileId(komponentaIdentifikator);

        m_oSipLog.Write("File id: " + fileId);

        string fileDmdid = komponentaDmdid;
        // OWNERID is the trimmed owner IXP and CREATED the e-document's change date.
        fileType file = new fileType
                          {
                            DMDID = fileDmdid,
                            ID = fileId,
                            CREATED = datZmena, CREATEDSpecified = true,
                            USE = use,
                            OWNERID = ixp.BaseValueTrimmed,
                          };

        fileTypeFLocat flocat = new fileTypeFLocat
        {
          LOCTYPE = mdSecTypeMdRefLOCTYPE.URL
        };

        GWflEle wflEle = new GWflEle();
        GString objFile = "";
        // The TP section uses the component identifier and is keyed by the component's DMDID.
        amdSecs.Add(CreateTpSec(fileDmdid, GenerateTpMetadata(komponentaIdentifikator, ixsSu, NsesssTrp.tTypObjektuTypObjektuId.ElektronickaKomponentaObjektu)));

        m_oSipLog.Write("Downloading file " + ixb);
        //stahovani souboru pro vypocet FileFixity
        using (Stream filestream = wflEle.OtevriEDokument(ixb, serCislo, out objFile))
        {
          // The MIME lookup gets ixb and version, so the format recorded for the e-document is
          // tried before extension guesses.
          file.MIMETYPE = GetMimeType(filestream, souborPri.ToString(), ixb, serCislo);
          file.SIZE = filestream.Length;
          file.SIZESpecified = true;

          GHash hash = new GHash(null);
          file.CHECKSUM = hash.ComputeToHexa(filestream, GHashAlgEnum.SHA512);
          file.CHECKSUMTYPE = mdSecTypeMdRefCHECKSUMTYPE.SHA512;
          file.CHECKSUMTYPESpecified = true;

          string filePath = null;

          // A missing folder is replaced by temp\<root identifier>, which is then created.
          if (!Directory.Exists(docasnySipAdresar))
          {
            docasnySipAdresar = Path.Combine(GTempFiles.GetTempDirectory(), m_sIdRootEnt);
            Directory.CreateDirectory(docasnySipAdresar);
          }

          // The extension comes from the stored file name (objFile), not from the metadata.
          filePath = docasnySipAdresar + "\\" + sipId + "\\" + m_KomponentyAdrName + "\\" + fileId + Path.GetExtension((string)objFile);

          if (VkladatSoubory)
          {
            CheckKomponentyDirExist(docasnySipAdresar, sipId);
            GIOSupport.StreamToFile(filestream, filePath);
          }

          // The href is relative, komponenty\<fileId><extension>, and is set only for NaseKDS and
          // DSA.
          switch (TypDlePrijemce)
          {
            case TypGenerovanehoBalickuDlePrijemce.NaseKDS:
            case TypGenerovanehoBalickuDlePrijemce.DSA:
              flocat.href = m_KomponentyAdrName + "\\" + fileId + Path.GetExtension((string)objFile);  //relativni cesta k souboru
              break;
          }
          // Recorded even when the file was not written.
          m_oElektronickeSoubory.Add(file, filePath);
        }

        file.FLocat = new fileTypeFLocat[] { flocat };

        return file;
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        // GException is rethrown with ixb and its short message; other exceptions also carry the
        // version number.
        throw new GSipException(29500528, 29550148, new string[] { (string)ixb, ex.ShortMessage });
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500178, 29550069, ex, ixb, serCislo, ex.Message);
      }
    }

    /// <summary>
    /// Finds the one Komponenta whose Identifikator is id and whose owning entity, two levels up,
    /// has Identifikator ixp; none, or more than one, raises GNonFatalException.
    /// </summary>
    private XmlNode GetKomponentaNode(GString ixp, string id, XmlNode nsesssMetadata, XmlNamespaceManager mngr)
    {
      string xpath = $"{GSipCommon.GetNsesssPrefix(nsesssMetadata.OwnerDocument, mngr)}:Komponenty/{GSipCommon.GetNsesssPrefix(nsesssMetadata.OwnerDocument, mngr)}:Komponenta[{GSipCommon.GetNsesssPrefix(nsesssMetadata.OwnerDocument, mngr)}:EvidencniUdaje/" +
        $"{GSipCommon.GetNsesssPrefix(nsesssMetadata.OwnerDocument, mngr)}:Identifikace/{GSipCommon.GetNsesssPrefix(nsesssMetadata.OwnerDocument, mngr)}:Identifikator='{id}' and ./../../" +
        $"{GSipCommon.GetNsesssPrefix(nsesssMetadata.OwnerDocument, mngr)}:EvidencniUdaje/{GSipCommon.GetNsesssPrefix(nsesssMetadata.OwnerDocument, mngr)}:Identifikace/{GSipCommon.GetNsesssPrefix(nsesssMetadata.OwnerDocument, mngr)}:Identifikator[text()='{ixp}']]";
      XmlNodeList nodes = nsesssMetadata.SelectNodes(xpath, mngr);
      if (nodes == null || nodes.Count == 0)
        throw new GNonFatalException(29500590, 29550189, id);
      if (nodes.Count > 1)
        throw new GNonFatalException(29500706, 29550246, id); //Entita s takovym ID jiz existuje
      return nodes[0];
    }

    /// <summary>
    /// Maps identifiers to the form used in the metadata before the lookup. For AIP both the
    /// component and the owner become external IDs. Otherwise, when gdu_typ_inst is 1 or 3, the
    /// owner becomes its document external ID, spis external ID or barcode, first found wins, and
    /// stays ixp when all are empty. Returns the ID attribute of the matched Komponenta.
    /// </summary>
    private string GetDmdidFromKomponenta(GString ixp, string id, XmlNode nsesssMetadata, XmlNamespaceManager mngr)
    {
      GString idn = id;
      GString ixsObjeVer = "";
      GString ixpn = ixp;
      GString db = new GString(12);

      if (TypBalicku == TypGenerovanehoBalicku.AIP)
      {
        idn = new GSpivulo().InterniIdNaExterniId(id, out ixsObjeVer, false);
        ixpn = new GSpivdok().InterniIdNaExterniId(ixp, out ixsObjeVer, false);
      }
      else
      {
        int typInst = Configuration.GetDatabaseParameter("gdu_typ_inst", 0);
        if (typInst == 1 || typInst == 3)
        {
          ixpn = new GSpivdok().InterniIdNaExterniId(ixp, out db, true);
          if (ixpn.IsNullOrEmpty)
          {
            ixpn = new GSpivsps().InterniIdNaExterniId(ixp, out db, true);
            if (ixpn.IsNullOrEmpty)
              ixpn = new GDetWflspid().GetBarcode(ixp, true);
          }
          if (ixpn.IsNullOrEmpty)
            ixpn = ixp;
        }
        else
        {
          ixpn = ixp;
        }
      }

      XmlNode komponentaRodic = GetKomponentaNode(ixpn, idn.ToString(), nsesssMetadata, mngr);
      string dmdid = komponentaRodic.Attributes["ID"].Value;
      return dmdid;
    }

    /// <summary>
    /// Appends "_1" until the ID is unused, e.g. "K1" with "K1" used gives "K1_1", and with "K1_1"
    /// also used gives "K1_1_1". Only IDs that ZaznamenatKomponentuDoMets marked count as used.
    /// </summary>
    private string CheckFileId(string id)
    {
      if (!m_oPouziteIdentifikatoryFileId.Contains(id))
        return id;

      return CheckFileId($"{id}_1");
    }

    /// <summary>
    /// Vrati nod v MR, druh souboru
    /// </summary>
    /// <param name="komponentaNode"></param>
    /// <param name="namespaceManager"></param>
    /// <param name="druh"></param>
    /// <returns></returns>
    private string GetKomponentaRelation(XmlNode komponentaNode, XmlNamespaceManager namespaceManager, out string druh)
    {
      // Keywords Original, Signature and Timestamp set druh to themselves, Attachment sets it to
      // Input, and others leave it; with several keywords the last recognised one wins. The return
      // value is the vztah_k attribute, or empty when it is absent.
      druh = string.Empty;

      XmlNodeList klicovaSlova = komponentaNode.SelectNodes(string.Format("{0}:EvidencniUdaje/{0}:Popis/{0}:KlicovaSlova/{0}:KlicoveSlovo", m_sNsesssPrefix), namespaceManager);
      if (klicovaSlova != null && klicovaSlova.Count > 0)
      {
        foreach (XmlNode klicSlovo in klicovaSlova)
        {
          switch (klicSlovo.InnerText)
          {
            case "Original":
            case "Signature":
            case "Timestamp":
              druh = klicSlovo.InnerText;
              break;

            case "Attachment":
              druh = "Input";
              break;
          }
        }
      }

      string vztah_k = string.Empty;
      XmlAttribute attribute = komponentaNode.Attributes["vztah_k"];
      if (attribute != null)
        vztah_k = attribute.Value;

      return vztah_k;
    }

    /// <summary>
    /// Adds one component to the METS: finds its internal ID and ixb, loads the e-document detail,
    /// records the file through ZaznamenatElektronickySoubor and returns a one-element array with
    /// the component div pointing at the file. A component without vztah_k goes into the Original
    /// group, one with vztah_k into Input.
    /// </summary>
    private divType[] ZaznamenatKomponentuDoMets(string docasnySipAdresar, XmlNode komponentaNode, string komponentaIdentifikator, GString ixp, GString ixsSu, mets metsInstance, ref List<amdSecType> amdSecs, XmlNode nsesssMetadata, XmlNamespaceManager namespaceManager, string sipId)
    {
      try
      {
        if (komponentaNode == null)
          throw new GArgumentNullException(m_StructMapKomponenta);
        if (komponentaNode.Attributes == null)
          throw new GArgumentNullException("komponenta.attributes");
        if (komponentaNode.Attributes["ID"] == null || komponentaNode.Attributes["ID"].Value == null)
          throw new GArgumentNullException("komponenta ID");

        //nejdriv zkus interni id, pokud neni, vezmi zacatek identifikatoru komponenty
        GString interniIdKomponenta = new GSpivulo().GetInterniId(komponentaIdentifikator, ixsSu, true);
        // The internal ID comes from GSpivulo when found, otherwise from the first 12 characters
        // of the identifier; a shorter identifier makes Substring throw.
        if (interniIdKomponenta == null || interniIdKomponenta.IsNullOrEmpty)
        {
          m_oSipLog.Write("internal ID not found - reading from identifikator " + komponentaIdentifikator);
          interniIdKomponenta = komponentaIdentifikator.Substring(0, 12);
        }

        // The ixb is searched with the owner ixp first and without it as fallback; txtObjektu from
        // the lookup becomes the div LABEL.
        GString ixb = m_oGWflEle.GetIxbDleIxsUlo(interniIdKomponenta, ixp, out GInt16 cObjektu, out GString txtObjektu, true);
        if (ixb == null || ixb.IsNullOrEmpty)
        {
          m_oSipLog.Write("IXB not found - trying to read without IXP");
          ixb = m_oGWflEle.GetIxbDleIxsUlo(interniIdKomponenta, out cObjektu, out txtObjektu, true);
        }

        //create df
        string fileGrpDmdid = komponentaNode.Attributes["ID"].Value;
        // The Komponenta's ID attribute keys the div, its ADMID and its TP section, so all three
        // share one key.
        divType komponentaDiv = new divType { TYPE = m_StructMapKomponenta, LABEL = txtObjektu, DMDID = fileGrpDmdid, ADMID = GetKomponentaAdmid(fileGrpDmdid) };

        m_oSipLog.Write("Loading component detail");
        // Detail of the version belonging to this internal ID, giving change date, file extension
        // and version number for the file record.
        GFileIXBGorDatasetDataSet.WFL_IXBRow komponentaDetail = m_oGWflEle.DetailEDokumentu3(ixb, m_oGWflEle.GetVerzeDleIxsUlo(ixb, interniIdKomponenta));
        fileType file;
        divTypeFptr fptr = new divTypeFptr();
        komponentaDiv.fptr = new divTypeFptr[] { fptr };

        m_oSipLog.Write("Get component relation " + komponentaIdentifikator);
        string druhSouboru;
        string g = GetKomponentaRelation(komponentaNode, namespaceManager, out druhSouboru);
        m_oSipLog.Write("Component relation " + druhSouboru);
        // USE is the kind found in the keywords, "Original" when none is recognised.
        file = ZaznamenatElektronickySoubor(docasnySipAdresar, komponentaIdentifikator, string.IsNullOrEmpty(druhSouboru) ? "Original" : druhSouboru,
                                            fileGrpDmdid, ixb, komponentaDetail.DAT_ZMENA, komponentaDetail.SOUBOR_PRI,
                                            komponentaDetail.SER_CISLO, ref amdSecs, nsesssMetadata, ixp, ixsSu, metsInstance.ID, out string fileId);

        fptr.FILEID = fileId;
        // Marked as used only after the file was recorded, so a failure leaves the ID free.
        m_oPouziteIdentifikatoryFileId.Add(fileId); //povedlo li se zapsat identifikator, pouzije se pro file elementy ve fileGrp items

        if (string.IsNullOrEmpty(g))
          AddFileTypes(metsInstance, new List<fileType>() { file }, new List<fileType>());
        else
          AddFileTypes(metsInstance, new List<fileType>(), new List<fileType>() { file });

        return new List<divType>() { komponentaDiv }.ToArray();
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500860, 29550355, new string[] { (string)ixp, ex.ShortMessage });
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500859, 29550356, ex, ixp, ex.Message);
      }
    }

    /// <summary>
    /// Merges files into the fileSec groups "Original" and "Input", creating fileSec and the groups
    /// when missing; new files are appended at the end of an existing group. Null or empty lists
    /// add nothing, so no empty group is created.
    /// </summary>
    private void AddFileTypes(mets metsInstance, List<fileType> original, List<fileType> input)
    {
      bool novyInput = input != null && input.Count != 0;
      bool novyOriginal = original != null && original.Count != 0;

      if (!novyOriginal && !novyInput)
        return;

      #region nepridavej se nic v pripade ze chci vlozit prazdnou grupu

      if (metsInstance.fileSec == null)
        metsInstance.fileSec = new metsTypeFileSec();

      List<metsTypeFileSecFileGrp> newFileGrp = new List<metsTypeFileSecFileGrp>();

      // With no groups yet, new groups are created in the order Original, Input.
      if (metsInstance.fileSec.fileGrp == null || metsInstance.fileSec.fileGrp.Length == 0)
      {
        if (novyOriginal)
          newFileGrp.Add(new metsTypeFileSecFileGrp { USE = "Original", Items = original.ToArray() });
        if (novyInput)
          newFileGrp.Add(new metsTypeFileSecFileGrp { USE = "Input", Items = input.ToArray() });

        metsInstance.fileSec.fileGrp = newFileGrp.ToArray();
        return;
      }
      #endregion

      bool pouzitOriginal = false;
      bool pouzitInput = false;

      foreach (var setSou in metsInstance.fileSec.fileGrp)
      {
        // Existing group items are read as an object array and rebuilt with the new files after
        // them.
        if (setSou.USE == "Original" & novyOriginal)
        {
          if (((object[])setSou.Items).Length != 0)
          {
            List<object> a = new List<object>();
            a.AddRange((object[])setSou.Items);
            a.AddRange(original);
            setSou.Items = a.ToArray(); //pridej komponentu na konec
          }
          else
          {
            setSou.Items = original.ToArray(); //pridej jako originalni komponentu jedinou
          }
          pouzitOriginal = true;
        }
        else if (setSou.USE == "Input" & novyInput)
        {
          if (((object[])setSou.Items).Length != 0)
          {
            List<object> a = new List<object>();
            a.AddRange((object[])setSou.Items);
            a.AddRange(input);
            setSou.Items = a.ToArray(); //pridej komponentu na konec
          }
          else
          {
            setSou.Items = input.ToArray();
          }
          pouzitInput = true;
        }
      }

      // A group that did not exist yet is appended after the existing groups.
      if (!pouzitOriginal & novyOriginal)
      {
        metsTypeFileSecFileGrp buffGroup = new metsTypeFileSecFileGrp { USE = "Original", Items = original.ToArray() }; //vlozi komponentu na posledni pozici

        newFileGrp.AddRange(metsInstance.fileSec.fileGrp);
        newFileGrp.Add(buffGroup);
        metsInstance.fileSec.fileGrp = newFileGrp.ToArray();
      }

      if (!pouzitInput & novyInput)
      {
        metsTypeFileSecFileGrp buffGroup = new metsTypeFileSecFileGrp { USE = "Input", Items = input.ToArray() };

        newFileGrp.AddRange(metsInstance.fileSec.fileGrp);
        newFileGrp.Add(buffGroup);
        metsInstance.fileSec.fileGrp = newFileGrp.ToArray();
      }
    }

    /// <summary>
    /// Div for a signature or timestamp file: type komponenta, LABEL the file name and one fptr to
    /// id.
    /// </summary>
    private divType VytvorDivPodpisNeboCasRaz(WflctelEnum typ, string id, GString soubor)
    {
      divType div = new divType();
      div.TYPE = m_StructMapKomponenta;
      div.LABEL = soubor;

      div.fptr = new divTypeFptr[] { new divTypeFptr() { FILEID = id } };

      return div;
    }

    /// <summary>
    /// The DMDID of an entity is its ID attribute.
    /// </summary>
    private string VyhledatDokumentDmdid(XmlNode dokumentNode)
    {
      return dokumentNode.Attributes["ID"].Value;
    }

    /// <summary>
    /// Cuts the ID at the first underscore, e.g. "ABC_1" gives "ABC". For gdu_typ_inst 1 or 3 it
    /// then swaps in the document external ID, the spis external ID or the barcode, first found
    /// wins, and keeps the cut ID when none is found.
    /// </summary>
    private void CheckIdForExternal(ref string id)
    {
      int typInst = Configuration.GetDatabaseParameter("gdu_typ_inst", 0);

      id = id.Split('_')[0];

      // upravi se identifikator pri pouziti jineho externiho identifikatoru
      if (typInst == 1 || typInst == 3)
      {
        string extId = new GSpivdok().InterniIdNaExterniId(id, out GString ixsObjeVer, true);
        if (string.IsNullOrEmpty(extId))
        {
          extId = new GSpivsps().InterniIdNaExterniId(id, out ixsObjeVer, true);
          if (string.IsNullOrEmpty(extId))
          {
            extId = new GDetWflspid().GetBarcode(id, true);
          }
        }
        if (!string.IsNullOrEmpty(extId))
        {
          id = extId;
        }
      }
    }

    /// <summary>
    /// One div per document: with spisNode null every Dokument in all metadata documents, each also
    /// added to m_Roots; otherwise only spisNode's Dokumenty/Dokument. Each gets a TP section and
    /// one div per Komponenta, and a document without components keeps div null. The prefix of the
    /// first metadata document is used for every query.
    /// </summary>
    private divType[] GetStructMapsForDocuments(string docasnySipAdresar, XmlNode spisNode, mets metsInstance, ref List<amdSecType> amdSecs, XmlDocument[] nsesssMetadata, XmlNamespaceManager mngr, GString ixsSu)
    {
      string actIdentifikator = "";
      try
      {
        List<XmlNode> dokumentNodes = new List<XmlNode>();

        if (spisNode == null)
        {
          //pro nefyzicky spis, pridat vsechny spisy
          for (var i = 0; i < nsesssMetadata.Length; i++)
          {
            var dokNodes = nsesssMetadata[i].SelectNodes(string.Format("//{0}:Dokument", GSipCommon.GetNsesssPrefix(nsesssMetadata[i], mngr)), mngr);
            for (int j = 0; j < dokNodes.Count; j++)
              dokumentNodes.Add(dokNodes[j]);
          }
        }
        else
        {
          //pridej pouze vsechny dokumenty v nodu - pro fyzicky spis
          XmlNodeList spisDokumentyList = spisNode.SelectNodes(string.Format("{0}:Dokumenty/{0}:Dokument", GSipCommon.GetNsesssPrefix
                                                                                                            (nsesssMetadata[0], mngr)), mngr);
          for (int i = 0; i < spisDokumentyList.Count; i++)
            dokumentNodes.Add(spisDokumentyList[i]);
        }

        List<divType> vrcholDokumentu = new List<divType>();

        //RECURZIVNE VLOZIT POD SPIS 
        for (int dokN = 0; dokN < dokumentNodes.Count; dokN++)
        {
          //priprava
          var dokumentNode = dokumentNodes[dokN];
          // The identifier is read before external mapping, and only this raw value goes into
          // m_Roots.
          string dokumentIdentifikator = dokumentNode.SelectSingleNode(string.Format("{0}:EvidencniUdaje/{0}:Identifikace/{0}:Identifikator", GSipCommon.GetNsesssPrefix(nsesssMetadata[0], mngr)), mngr).InnerText;
          if (spisNode == null)
            m_Roots.Add(dokumentIdentifikator);

          CheckIdForExternal(ref dokumentIdentifikator);

          if (dokN == 0)
            actIdentifikator = dokumentIdentifikator;

          //zalozeni dokumentu
          divType dokumentDiv = new divType();
          vrcholDokumentu.Add(dokumentDiv);
          dokumentDiv.DMDID = VyhledatDokumentDmdid(dokumentNode);
          dokumentDiv.ADMID = GetDokumentAdmid(dokumentDiv.DMDID);
          dokumentDiv.TYPE = "dokument";
          m_oSipLog.Write(dokumentDiv.TYPE);
          // The document's TP log uses the mapped identifier.
          amdSecs.Add(CreateTpSec(dokumentDiv.DMDID, GenerateTpMetadata(dokumentIdentifikator, ixsSu, NsesssTrp.tTypObjektuTypObjektuId.DokumentObjektu)));

          //vkladani dokumentu
          List<divType> divKomponentNerodice = new List<divType>();

          //mezi tim mohlo nekdo kvuli connection pooling odpojit databazi
          if (!Database.Connected)
            ReinitServerContext();

          XmlNodeList komponentaList = dokumentNode.SelectNodes(string.Format("{0}:Komponenty/{0}:Komponenta", GSipCommon.GetNsesssPrefix(nsesssMetadata[0], mngr)), mngr);
          for (int kom = 0; kom < komponentaList.Count; kom++)
          {
            var komponentaNode = komponentaList[kom];
            string komponentaIdentifikator = komponentaNode.SelectSingleNode(string.Format("{0}:EvidencniUdaje/{0}:Identifikace/{0}:Identifikator", GSipCommon.GetNsesssPrefix(nsesssMetadata[0], mngr)), mngr).InnerText;
            // The mapped document identifier is passed as the owner IXP of each component, and the
            // METS ID as the folder name for its file.
            divType[] metsKomponentaDiv = ZaznamenatKomponentuDoMets(docasnySipAdresar, komponentaNode, komponentaIdentifikator, dokumentIdentifikator, ixsSu, metsInstance, ref amdSecs, dokumentNode, mngr, metsInstance.ID);

            if (metsKomponentaDiv != null)
            {
              divKomponentNerodice.AddRange(metsKomponentaDiv);
            }
          }

          if (divKomponentNerodice.Count > 0)
            dokumentDiv.div = divKomponentNerodice.ToArray();
          else
            dokumentDiv.div = null;
        }

        return vrcholDokumentu.ToArray();
      }
      catch (GSipException)
      {
        // On any failure every metadata document is logged in full before the exception leaves.
        foreach (XmlDocument xd in nsesssMetadata)
        {
          m_oSipLog.Write(xd.OuterXml);
        }
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        foreach (XmlDocument xd in nsesssMetadata)
        {
          m_oSipLog.Write(xd.OuterXml);
        }
        throw new GSipException(29500503, 29550146, ex, actIdentifikator, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        foreach (XmlDocument xd in nsesssMetadata)
        {
          m_oSipLog.Write(xd.OuterXml);
        }
        throw new GSipException(29500494, 29550146, ex, actIdentifikator, ex.Message);
      }
    }

    /// <summary>
    /// amdSec ID for the object type of the TP log, built with the same helpers as the div ADMIDs;
    /// unknown types get "amd_" plus the DMDID.
    /// </summary>
    private string GetAdmid(string dmdid, NsesssTrp.TransakcniLogObjektu tpData)
    {
      object item = tpData.TransLogInfo.Objekt.TypObjektu.Item;
      if (item is NsesssTrp.tTypObjektuTypObjektuId)
      {
        switch ((NsesssTrp.tTypObjektuTypObjektuId)item)
        {
          case NsesssTrp.tTypObjektuTypObjektuId.DokumentObjektu:
            return GetDokumentAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.SpisObjektu:
            return GetSpisAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.VecnaSkupinaObjektu:
            return GetVecnaSkupinaAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.SpisovyPlanObjektu:
            return GetSpisovyPlanAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.ElektronickaKomponentaObjektu:
            return GetKomponentaAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.TypovySpisObjektu:
            return GetTypovySpisAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.SoucastObjektu:
            return GetSoucastAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.DilObjektu:
            return GetDilAdmid(dmdid);
          default:
            return "amd_" + dmdid;
        }
      }
      return "amd_" + dmdid;
    }

    /// <summary>
    /// digiprovMD ID is "dp_" plus the same ADMID, e.g. a document "d1" gives "dp_amd_dok_d1".
    /// </summary>
    private string GetDigiProvId(string dmdid, NsesssTrp.TransakcniLogObjektu tpData)
    {
      object item = tpData.TransLogInfo.Objekt.TypObjektu.Item;
      if (item is NsesssTrp.tTypObjektuTypObjektuId)
      {
        switch ((NsesssTrp.tTypObjektuTypObjektuId)item)
        {
          case NsesssTrp.tTypObjektuTypObjektuId.DokumentObjektu:
            return "dp_" + GetDokumentAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.SpisObjektu:
            return "dp_" + GetSpisAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.VecnaSkupinaObjektu:
            return "dp_" + GetVecnaSkupinaAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.SpisovyPlanObjektu:
            return "dp_" + GetSpisovyPlanAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.ElektronickaKomponentaObjektu:
            return "dp_" + GetKomponentaAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.TypovySpisObjektu:
            return "dp_" + GetTypovySpisAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.SoucastObjektu:
            return "dp_" + GetSoucastAdmid(dmdid);
          case NsesssTrp.tTypObjektuTypObjektuId.DilObjektu:
            return "dp_" + GetDilAdmid(dmdid);
          default:
            return "dp_amd_" + dmdid;
        }
      }
      return "dp_amd_" + dmdid;
    }

    /// <summary>
    /// Generuje amdSec pro TP metadata
    /// </summary>
    /// <param name="dmdid"></param>
    /// <param name="tpData"></param>
    /// <returns></returns>
    private amdSecType CreateTpSec(string dmdid, NsesssTrp.TransakcniLogObjektu tpData)
    {
      // The amdSec holds a single digiprovMD wrapping the TP log as OTHER metadata of type TP with
      // version label 1.0.
      m_oSipLog.Write("Creating TP section for " + dmdid);
      amdSecType amdSec = new amdSecType { ID = GetAdmid(dmdid, tpData) };

      mdSecType dp = new mdSecType
                       {
                         ID = GetDigiProvId(dmdid, tpData),
                         mdWrap = new mdSecTypeMdWrap
                                    {
                                      MDTYPE = mdSecTypeMdRefMDTYPE.OTHER,
                                      MDTYPEVERSION = m_sNsesssV1CisloVerze,
                                      OTHERMDTYPE = "TP",
                                      MIMETYPE = "text/xml",
                                      Item = new mdSecTypeMdWrapXmlData { Trp = tpData }
                                    }
                       };
      amdSec.digiprovMD = new mdSecType[] { dp };

      return amdSec;
    }

    #region Generovani TechMD
    /// <summary>
    /// PREMIS technical metadata, built only when enabled. GDroid scans the package folder using
    /// the path in gin_sipdroidspu, and each row whose name without extension equals a recorded
    /// file ID becomes a techMD with size, MD5 fixity, format name and version, and PUID. The
    /// matched file gets its ADMID set to that techMD. Returns null when disabled or when GDroid
    /// returns no table.
    /// </summary>
    private amdSecType CreateTechMd(string docasnySipAdresar, out string chyba)
    {
      try
      {
        chyba = "";
        amdSecType result = null;

        // Either the database parameter or the instance flag enables it.
        if ((Configuration.GetDatabaseParameter("gin_sip_genmeta", 0) == 1 || GenerovatMetadataSouboru))
        {
          string droidspu = Configuration.GetDatabaseParameter("gin_sipdroidspu", "");

          // chyba from GDroid is passed out, and CreateMETSDocument throws when it is not empty.
          DroidDataTable droidFile = (new GDroid()).NacistInfoOSouborech(droidspu, docasnySipAdresar, out chyba);
          if (droidFile == null)
            return result;

          result = new amdSecType();
          List<mdSecType> bufferSecTypes = new List<mdSecType>();
          foreach (DroidRow row in droidFile.Rows)
          {
            // zpracuji se pouze soubory zaznamenane v balicku
            bool patri = false;
            foreach (var soub in m_oElektronickeSoubory)
            {
              // Matching here is case-sensitive, while the linking loop below compares lower-cased
              // names.
              if (soub.Key != null && Path.GetFileNameWithoutExtension(row.NAME.BaseValueTrimmed) == soub.Key.ID)
              {
                patri = true;
                break;
              }
            }

            if (!patri) continue;

            file techMdFile = new file();

            // compositionLevel is fixed at 0.
            objectCharacteristicsComplexType prd = new objectCharacteristicsComplexType
            {
              compositionLevel = 0.ToString()
            };

            // size is set only when the row reports one.
            if (!row.SIZE.IsNullOrEmpty)
            {
              prd.size = Convert.ToInt64(row.SIZE.ToString());
              prd.sizeSpecified = true;
            }

            fixityComplexType fixity = new fixityComplexType
            {
              messageDigestAlgorithm = "MD5"
            };

            prd.fixity = new fixityComplexType[] { fixity };

            formatDesignationComplexType desig = new formatDesignationComplexType
            {
              formatName = row.FORMAT_NAME,
              formatVersion = row.FORMAT_VERSION
            };

            formatRegistryComplexType format = new formatRegistryComplexType
            {
              href = "http://www.nationalarchives.gov.uk/pronom",
              formatRegistryName = "PRONOM",
              formatRegistryKey = row.PUID
            };

            List<formatComplexType> ff = new List<formatComplexType>();
            ff.Add(new formatComplexType()
            {
              Items = new object[] { desig, format }
            });

            prd.format = ff.ToArray();

            techMdFile.objectCharacteristics = new objectCharacteristicsComplexType[] { prd };

            // techMD ID, e.g. "KOMP01.pdf" gives "komp01_tmd".
            mdSecType z = new mdSecType{ ID = Path.GetFileNameWithoutExtension(row.NAME).ToLower() + "_tmd" };
            mdSecTypeMdWrap x = new mdSecTypeMdWrap { MDTYPE = mdSecTypeMdRefMDTYPE.PREMIS };
            z.mdWrap = x;

            mdSecTypeMdWrapXmlData data = new mdSecTypeMdWrapXmlData();
            x.Item = data;

            #region Pripojeni metadat

            foreach (var gns in m_oElektronickeSoubory)
            {
              if (gns.Key.ID.ToLower() == Path.GetFileNameWithoutExtension(row.NAME).ToLower())
              {
                // Uses the row's MD5 when present and hashes the file on disk otherwise.
                if (row.MD5_HASH.IsNullOrEmpty)
                {
                  GHash ghash = new GHash(null);
                  fixity.messageDigest = ghash.ComputeToHexa(GIOSupport.FileToStream(gns.Value), GHashAlgEnum.MD5);
                }
                else
                {
                  fixity.messageDigest = row.MD5_HASH;
                }

                XmlDocument docFile = new XmlDocument();
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                namespaces.Add(m_sXlinkPrefix, "http://www.w3.org/1999/xlink");
                namespaces.Add(m_sPremisPrefix, "info:lc/xmlns/premis-v2");
                // The characteristics are serialized separately with xlink and premis prefixes and
                // inserted as raw XML; CreateMETSDocument later rewrites their formatRegistry
                // attributes.
                string xmlMetsFile = Encoding.UTF8.GetString(GXmlWorker.SerializeToXmlUTF8(prd, namespaces));
                docFile.LoadXml(xmlMetsFile);

                data.Any = new XmlElement[] {docFile.DocumentElement};
                // Links the fileSec entry to this techMD.
                gns.Key.ADMID = z.ID;
              }
            }
            #endregion

            bufferSecTypes.Add(z);
          }


          result.techMD = bufferSecTypes.ToArray();
        }


        return result;
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500504, 29550062, ex, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500171, 29550062, ex, ex.Message);
      }
    }
    #endregion
    #region DataSets
    /// <summary>
    /// Adds the IXP of every document of the spis with aktivita 100 to dtSsldspi, after the rows
    /// the table already holds.
    /// </summary>
    private void FindDocuments(GString ixpSpis, bool newTransaction)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        m_oSipLog.Write("Hledani vsech dokumentu spisu. IXP_SPIS = " + ixpSpis);

        #region Query for dtSsldspi
        string cmdText = "SELECT  ssldspi.ixp " +
                                  "FROM vas.ssldspi ssldspi " +
                                  "WHERE ";

        GWhereBuilder where = new GWhereBuilder { { "ssldspi.ixp_spis", OperatorEnum.Equals, ixpSpis }
                                                , "ssldspi.aktivita = 100"};
        //vrati tabulku
        m_oSipLog.Write("Volání metody GAppLogic.FillDataTable().");
        base.FillDataTable(m_oMetsDataSet.dtSsldspi, cmdText, where);
        #endregion

        return;
      }
      catch (GException ge)
      {
        if (newTransaction && Database.Connected)
          Database.Rollback();
        m_oSipLog.Write(ge);
        throw new GSipException(29500505, 29550006, ge, ge.ShortMessage);
      }
      catch (Exception ex)
      {
        if (newTransaction && Database.Connected)
          Database.Rollback();
        m_oSipLog.Write(ex);
        throw new GSipException(29500008, 29550006, ex, ex.Message);
      }
      finally
      {
        if (newTransaction && Database.Connected)
          CondDbDisconnect();
      }
    }

    /// <summary>
    /// Loads the entity data used later: basic info (s_fyz, priz_neevid, dat_pod), active
    /// attachments, and dtSsldspi seeded with ixp. For a spis the documents are added with
    /// FindDocuments and their attachments merged in, skipping the spis's own row. m_bJeSpis must
    /// have been set by JeSpis beforehand.
    /// </summary>
    private void GenerateDataSet( GString ixp, bool newTransaction)
    {
      m_oSipLog.Write("Volání metody GenerateDataSet().");

      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        m_oInfoOPisemnosti = InfoOPisemnosti( ixp, false);

        // s_fyz of 2 marks a physical entity.
        m_bJeFyzicky = Convert.ToInt16(m_oInfoOPisemnosti.Rows[0]["s_fyz"]) == 2;
        m_PrizNeevid = (GInt16)Convert.ToInt16(m_oInfoOPisemnosti.Rows[0]["priz_neevid"]);

        GWflspri obecne = new GWflspri();

        // Attachments are limited to aktivita 100.
        m_oSeznamPrilohPisemnostiDataSet = obecne.SeznamPrilohPisemnosti(
          ixp, false, false, false, false,
          new GFilter<ColWflspri>(ColWflspri.aktivita, OperatorEnum.Equals, new GInt16(100)));

        // The table is reset and seeded with the root IXP so the merge loop below can skip it.
        m_oMetsDataSet.dtSsldspi.Clear();
        m_oMetsDataSet.dtSsldspi.AdddtSsldspiRow(ixp);

        if (m_bJeSpis)
        {
          FindDocuments(ixp, false);

          foreach (MetsDS.dtSsldspiRow dokumentRow in m_oMetsDataSet.dtSsldspi.Rows)
          {
            // Trimmed values are compared so a padded IXP still matches the root and its
            // attachments are not merged twice.
            if (dokumentRow.IXP.BaseValueTrimmed != ixp.BaseValueTrimmed)
              m_oSeznamPrilohPisemnostiDataSet.Merge(
                obecne.SeznamPrilohPisemnosti(
                  dokumentRow.IXP, false, false, false, false,
                  new GFilter<ColWflspri>(ColWflspri.aktivita, OperatorEnum.Equals, new GInt16(100))));
          }
        }
        return;
      }
      catch (GSipException ex)
      {
        if (newTransaction && Database.Connected)
          Database.Rollback();

        m_oSipLog.Write(ex);
        throw;
      }
      catch (GException ex)
      {
        if (newTransaction && Database.Connected)
          Database.Rollback();
        m_oSipLog.Write(ex);
        throw new GSipException(29500506, 29550004, ex, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        if (newTransaction && Database.Connected)
          Database.Rollback();
        m_oSipLog.Write(ex);
        throw new GSipException(29500006, 29550004, ex, ex.Message);
      }
      finally
      {
        if (newTransaction && Database.Connected)
          CondDbDisconnect();
      }
    }
    #endregion

    /// <summary>
    /// True when spivzup.s_ele is non-zero for ixp.
    /// </summary>
    private bool JeElektronickyVSpivzup(GString ixp)
    {
      try
      {
        m_oSipLog.Write("JeElektronickyVSpivzup" + ixp);

        string cmdText = "SELECT s_ele FROM vas.spivzup spivzup WHERE ";

        GWhereBuilder where = new GWhereBuilder { {
          "spivzup.ixp",
          OperatorEnum.Equals,
          ixp
        } };

        m_oSipLog.Write("SelectImmediateInt16");
        return SelectImmediateInt16(cmdText, where) != 0;
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GException ge)
      {
        m_oSipLog.Write(ge);
        throw new GSipException(29500508, 29550006, ge, ge.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write(ex);
        throw new GSipException(29500165, 29550006, ex, ex.Message);
      }
    }

    /// <summary>
    /// Runs the SIP stored procedure for ixp, commits, and on error code 0 reads the NSESSS
    /// metadata documents prepared under SipPorCislo; any other code is thrown with error code,
    /// SQL, ISAM and text joined by "|". The temporary data is deleted in finally in its own
    /// transaction, and the connection is then closed.
    /// </summary>
    private XmlDocument[] GenerateSipMetadata(GString ixp, bool newTransaction)
    {
      m_sIdRootEnt = ixp.ToString();
      string errorMessage = "";
      gspg_sip_main_exp l_oProcedure = new gspg_sip_main_exp(Database);
      try
      {
        m_oSipLog.Write("Provádí se ReinitServerContext()");

        if (newTransaction)
        {
          ReinitServerContext();
        }

        //zapsani do bd a validace, v pripade chyby vraci plain text
        l_oProcedure.SetInParams(SessionInfo.LogPorCislo, ComMode(false), ixp);

        m_oSipLog.Write("Provádí se l_oProcedure.ExecuteGin. LogPorCislo = " + SessionInfo.LogPorCislo);
        l_oProcedure.Execute();

        m_oSipLog.Write("Provádí se Database.Commit()");
        if (newTransaction && Database.Connected)
          Database.Commit();

        if (l_oProcedure.v_err_code == 0)
        {
          //export a nacteni do datasetu
          SipPorCislo = l_oProcedure.v_sip_por_cislo;
          MetsDbToXml exporter = new MetsDbToXml();

          m_oSipLog.Write("Provádí se MetsDbToXml.ReadFromDb()");
          // Reads with the current connection (last argument false).
          return exporter.ReadFromDb(SipPorCislo, Database, ServerContext, ref errorMessage, false);
        }
        else
        {
          throw new GSipException(29500001, 29550002, new string[] { l_oProcedure.v_err_code.ToString() + "|" + l_oProcedure.v_sql_err.ToString() + "|" + l_oProcedure.v_isam_err.ToString() + "|" + l_oProcedure.v_err_txt.ToString() });
        }
      }
      catch (GSipException)
      {
        throw;
      }
      catch (GFatalSplException fex)
      {
        // The fatal procedure error carries code, SQL, ISAM and text joined by "|".
        m_oSipLog.Write("Provádí se Database.Rollback()");

        Database.Rollback();
        throw new GSipException(29500002, 29550002, fex, fex.ErrCode + "|" + fex.SqlErr + "|" + fex.IsamErr + "|" + fex.TxtErr);
      }
      catch (GNonFatalSplException nfex)
      {
        m_oSipLog.Write("Provádí se Database.Rollback()");

        Database.Rollback();
        throw new GSipException(29500003, 29550002, nfex, nfex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write("Provádí se Database.Rollback()");

        Database.Rollback();
        throw new GSipException(29500004, 29550002, ex, ex.Message);
      }
      finally
      {
        /********MAZANI DOCASNYCH DAT PROCEDURY SIP PO VYTVORENI MET DOKUMENTU*********/
        if (SipPorCislo != null && !SipPorCislo.IsNull)
        {
          // Cleanup failures are rolled back and swallowed, so they never replace the result or
          // the original error.
          try
          {
            m_oSipLog.Write("ReinitServerContext");

            ReinitServerContext();
            m_oSipLog.Write("DeleteTempData");

            new MetsDbToXml().DeleteTempData(Database, SipPorCislo);
            m_oSipLog.Write("Commit");

            Commit();
          }
          catch
          {
            m_oSipLog.Write("Rollback");
            Rollback();
          }
        }
        m_oSipLog.Write("Provádí se CondDbDisconnect");

        CondDbDisconnect();
      }
    }


    #region Validace XmlDoc

    /// <summary>
    /// Finds every Signature element in the xmldsig namespace anywhere in the document.
    /// </summary>
    private XmlNodeList FindXmlSignatures(string signNamespace, XmlDocument xml, ref string chyba)
    {
      XmlNamespaceManager mngr = GXmlWorker.CreateNamespaceManager(xml);
      // LookupPrefix finds only a non-empty declared prefix, so a signature namespace that is
      // undeclared or declared as default yields null and a message in chyba.
      string prefix = mngr.LookupPrefix(signNamespace);
      if (string.IsNullOrEmpty(prefix))
      {
        chyba += "Nenalezen žádný uzel podpisu.";
        return null; //zadny signature namespace nenalezen
      }

      XmlNodeList nodes = xml.SelectNodes(string.Format("//{0}:Signature", prefix), mngr);
      return nodes;
    }

    #endregion Validace XmlDoc

    /// <summary>
    /// Exact, case-sensitive thumbprint match; null when certs is null or nothing matches.
    /// </summary>
    private GCertificate FindGCertInCerts(string otisk, GCertificate[] certs)
    {
      if (certs == null)
        return null;
      foreach (GCertificate cert in certs)
      {
        if (cert.Thumbprint == otisk)
          return cert;
      }
      return null;
    }

    public bool IsSipSigningConfiguredCorrectly(TypGenerovanehoBalicku typ, TypGenerovanehoBalickuDlePrijemce typDlePrijemce, out string error)
    {
      return IsSipSigningConfiguredCorrectly(typ, typDlePrijemce, true, out error);
    }

    /// <summary>
    /// Checks the signing certificate without signing: SIP reads ssl_sip_podcert, other types read
    /// ssl_aip_podcert and fall back to ssl_sip_podcert. A named certificate without a thumbprint
    /// is an error only for NaseKDS; no name is an error when gin_sip_podpis is on or the type is
    /// AIP. Returns true when no error was set.
    /// </summary>
    public bool IsSipSigningConfiguredCorrectly(TypGenerovanehoBalicku typ, TypGenerovanehoBalickuDlePrijemce typDlePrijemce, bool newTransaction, out string error)
    {
      try
      {
        error = "";
        string sslSipPodcert = "";
        if (typ == TypGenerovanehoBalicku.SIP)
        {
          sslSipPodcert = Configuration.GetDatabaseParameter("ssl_sip_podcert", "");
        }
        else
        {
          sslSipPodcert = Configuration.GetDatabaseParameter("ssl_aip_podcert", "");

          //Fallback na certifikát pro podepsání SIP balíčku
          if (String.IsNullOrEmpty(sslSipPodcert))
          {
            m_oSipLog.Write("Certifikát pro podpis AIP nebyl zadán.");

            sslSipPodcert = Configuration.GetDatabaseParameter("ssl_sip_podcert", "");
          }
        }
        string otiskCert = "";

        if (!string.IsNullOrEmpty(sslSipPodcert))
        {
          otiskCert = new GWflscer().NajdiOtisk(sslSipPodcert, newTransaction);
          if (string.IsNullOrEmpty(otiskCert))
          {
            if (typDlePrijemce == TypGenerovanehoBalickuDlePrijemce.NaseKDS && string.IsNullOrEmpty(otiskCert))
            {
              error = "Nepodařilo se dohledat otisk certifikátu pro podepsání balíčku.";
            }
            m_oSipLog.Write("Nepodařilo se dohledat otisk certifikátu.");
          }
        }
        else
        {
          // gin_sip_podpis defaults to true when not configured.
          if (Configuration.GetDatabaseParameter("gin_sip_podpis", true) || typ==TypGenerovanehoBalicku.AIP)
          {
            error = $"Certifikát pro podpis {(typ == TypGenerovanehoBalicku.SIP ? "SIP" : "AIP")} balíčku nebyl zadán.";
          }
          m_oSipLog.Write($"Certifikát pro podpis {(typ == TypGenerovanehoBalicku.SIP ? "SIP" : "AIP")} balíčku nebyl zadán.");
        }

        return string.IsNullOrEmpty(error);
      }
      catch (Exception ex)
      {
        throw new GSipException(29500667, 29550226, ex, ex.Message);
      }
    }

    /// <summary>
    /// Signs the XML file in place with an enveloped XAdES signature and returns at once when
    /// gin_sip_podpis is off. Without a thumbprint it resolves one from the configured certificate
    /// name and throws for NaseKDS when that fails; other recipients then skip signing. Every
    /// exception, including the ones thrown here, is wrapped in GException.
    /// </summary>
    public void PodepsatXmlDokument(XmlDocument doc, string xmlFilePath, string otiskCert, string referenceAttributeName, string referenceAttributeValue, bool addTs, bool ltv = false, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        if (!Configuration.GetDatabaseParameter("gin_sip_podpis", true))
          return;

        if (String.IsNullOrEmpty(otiskCert))
        {
          string sslSipPodcert = "";
          if (TypBalicku == TypGenerovanehoBalicku.SIP)
          {
            sslSipPodcert = Configuration.GetDatabaseParameter("ssl_sip_podcert", "");
          }
          else
          {
            sslSipPodcert = Configuration.GetDatabaseParameter("ssl_aip_podcert", "");

            //Fallback na certifikát pro podepsání SIP balíčku
            if (String.IsNullOrEmpty(sslSipPodcert))
            {
              m_oSipLog.Write("Certifikát pro podpis AIP nebyl zadán.");

              sslSipPodcert = Configuration.GetDatabaseParameter("ssl_sip_podcert", "");
            }
          }

          if (!string.IsNullOrEmpty(sslSipPodcert))
          {
            otiskCert = new GWflscer().NajdiOtisk(sslSipPodcert, false);
            if (string.IsNullOrEmpty(otiskCert))
            {
              if (TypDlePrijemce == TypGenerovanehoBalickuDlePrijemce.NaseKDS && string.IsNullOrEmpty(otiskCert))
              {
                throw new GSipException(29500569, 29550178);//Podepisování zapnuto, ale nepodařilo se dohledat SIP certifikát - chybný název certifikátu
              }
              m_oSipLog.Write("Nepodařilo se dohledat otisk certifikátu.");
            }
          }
          else
          {
            if (TypDlePrijemce == TypGenerovanehoBalickuDlePrijemce.NaseKDS && string.IsNullOrEmpty(otiskCert))
            {
              //Certifikát pro podpis nebyl zadán (zadat v nastaveni systému).
              throw new GSipException(29500570, 29550179);
            }
            m_oSipLog.Write("Certifikát pro podpis nebyl zadán.");
          }
        }

        if (!string.IsNullOrEmpty(otiskCert))
        {
          m_oSipLog.Write("Podepisování SIP balíčku.");

          // get info about certificate
          List<GDeniedCertificateInfo> restrictedCerts;
          // The certificate is searched among local signing certificates first and remote ones
          // second, comparing thumbprints case-insensitively; when several match, the last one
          // wins.
          var certs = new GWflsdpo().GetCertificatesToSign(null, null, out var remoteCerts, out restrictedCerts);

          GCertificateInfoDTO certInfo = null; // certifikat pro podpisovanou xml

          foreach (GGinCertificateInfo ownCert in certs)
          {
            if (ownCert.Certificate.Thumbprint.ToUpper() == otiskCert.ToUpper())
              certInfo = ownCert.Certificate;
          }

          // if not find smartcart/hsm, get info about remote certificate
          if (certInfo == null && remoteCerts != null)
          {
            foreach (var remoteCert in remoteCerts)
            {
              if (remoteCert.CertificateInfo.Thumbprint.ToUpper() == otiskCert.ToUpper())
                certInfo = remoteCert.CertificateInfo;
            }
          }

          if (certInfo == null)
          {
            throw new GException(29500939, 29550393);
          }

          List<GNSDef> defs = new List<GNSDef>();
          XmlNamespaceManager nSpaceMngr = GXmlWorker.CreateNamespaceManager(doc);
          string prefNs = "";
          // The root's prefix is taken from the in-scope definitions so NodeToSign selects the
          // root element, e.g. "//mets:mets".
          foreach (KeyValuePair<string, string> pair in nSpaceMngr.GetNamespacesInScope(XmlNamespaceScope.All))
          {
            defs.Add(new GNSDef(pair.Key, pair.Value));
            if (pair.Value == doc.DocumentElement.NamespaceURI)
              prefNs = pair.Key;
          }

          // Signing time is the database's current time; addTs controls the timestamp.
          GWflSignCreateConfig conf = new GWflSignCreateConfig(GString.Null, GDatabaseDateTime.Now, addTs, otiskCert)
          {
            SigningCertificateInfo = certInfo,
            SignatureType = SignatureType.XAdESenveloped
          };
          conf.FileToSign.FilePath = xmlFilePath;
          conf.FileToSign.FileName = Path.GetFileName(xmlFilePath);
          conf.AddTimestamp = addTs;
          // Canonicalization depends on the certificate's IcaRestEsel, and the reference attribute
          // is written onto the signed node.
          conf.XmlSignProperties = new GXmlSignProperties()
                                     {
                                       CanonicalizationMethod = certInfo.IcaRestEsel == true ? GXmlSignature.CanonMethodEnum.W3c_20010315_C14nWithoutComments : GXmlSignature.CanonMethodEnum.ExcC14n, 
                                       ReferenceAttributeName = referenceAttributeName,
                                       ReferenceAttributeValue = referenceAttributeValue,
                                       AddAttributeToReferencedNode = true,
                                       TransformMethod = GXmlSignature.SignatureTypeEnum.Enveloped,
                                       NodeToSign = new GXmlRef(string.Format("//{0}:{1}", prefNs, doc.DocumentElement.LocalName), defs.ToArray()),
                                       AddQualifyingProperties = true
                                     };
          new GWflEle().PodepisElektronickyDokument(ref conf);


          // The signed output, from a file or from memory, overwrites the original path; no output
          // is an error.
          if (conf.SignedFile != null && conf.SignedFile.IsSet())
          {
            if (conf.SignedFile.IsFromFile())
            {
              File.Copy(conf.SignedFile.FilePath, xmlFilePath, true);
            }
            else
            {
              GIOSupport.BytesToFile(conf.SignedFile.GetFileData(), xmlFilePath);
            }
          }
          else
          {
            throw new GException(29500941, 29550395);//Soubor k podpisu nebyl nalezen nebo nemá nastavenou cestu k podpisu.
          }
        }
      }
      catch (Exception ex)
      {
        // Wraps everything, GSipException too, so callers see GException with the original as
        // inner exception.
        throw new GException(29500940, 29550394, ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    #region Prace s balicky

    /// <summary>
    /// True when spivzup holds an ixb_sip for ixp other than the two excluded values; an empty ixp
    /// throws before any database work.
    /// </summary>
    private bool ExistujeIxbSipVSpivzup(GString ixp, out GString ixbSip, bool newTransaction)
    {
      if (ixp == null || ixp.IsNullOrEmpty)
        throw new GArgumentNullException(29500382, "ixp");
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        ixbSip = new GString((ushort)12);

        return (Database.SQL.SelectImmediate("SELECT ixb_sip FROM vas.spivzup spivzup WHERE ixp = ? AND ixb_sip <> ? AND ixb_sip <> ?",
                                   new IGDbType[] { ixp, new GString("0000AWX00007"), new GString("0000AWX00012") },
                                   new IGDbType[] { ixbSip }) && !ixbSip.IsNullOrEmpty);
      }
      catch (GException ex)
      {
        m_oSipLog.Write("Rollback");
        if (newTransaction && Database.Connected)
          Database.Rollback();
        throw new GSipException(29500507, 29550116, ex, ixp.BaseValueTrimmed, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write("Rollback");
        Database.Rollback();
        throw new GSipException(29500383, 29550116, ex, ixp.BaseValueTrimmed, ex.Message);
      }
      finally
      {
        if (newTransaction && Database.Connected)
          CondDbDisconnect();
      }
    }
   
    /// <summary>
    /// Reads id_ext_spi for ixp and returns true only for a non-null, non-empty value.
    /// </summary>
    private bool ExistujeIdExtSpiVSpivzup(GString ixp, out GString idExtSpi, bool newTransaction)
    {
      if (ixp == null || ixp.IsNullOrEmpty)
        throw new GArgumentNullException(29500541, "ixp");      
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        idExtSpi = new GString((ushort)12);

        return (Database.SQL.SelectImmediate("SELECT id_ext_spi FROM vas.spivzup spivzup WHERE ixp = ? AND id_ext_spi IS NOT NULL",
                                   new IGDbType[] { ixp },
                                   new IGDbType[] { idExtSpi }) && !idExtSpi.IsNullOrEmpty);
      }
      catch (GException ex)
      {
        m_oSipLog.Write("Rollback");
        Database.Rollback();
        throw new GSipException(29500542, 29550158, ex, ixp.BaseValueTrimmed, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        m_oSipLog.Write("Rollback");
        Database.Rollback();
        throw new GSipException(29500543, 29550158, ex, ixp.BaseValueTrimmed, ex.Message);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    /// <summary>
    /// Links the stored SIP to the entity and resets stav_ext_spi to 0. It refuses when the current
    /// state is above 20, or above 0 while kontrolaStavExtSpi is on: e.g. state 5 passes without
    /// the check and fails with it, and state 25 always fails, with the state text in the message.
    /// </summary>
    private void VlozitIxbSipDoSpivzup(GString ixp, GString ixbSip, bool kontrolaStavExtSpi = true, bool newTransaction = true)
    {
      if (ixp == null || ixp.IsNullOrEmpty)
        throw new GArgumentNullException(29500384, "ixp");
      if (ixbSip == null || ixbSip.IsNullOrEmpty)
        throw new GArgumentNullException(29500385, "ixbSip");
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        GInt16 stavSpi = new GInt16();
        GString stavSpiTxt = new GString((ushort)254);

        Database.SQL.SelectImmediate("SELECT  spivzup.stav_ext_spi, " +
                                     " (SELECT spicsex.stav_ext_txt FROM vas.spicsex spicsex WHERE spicsex.stav_ext = spivzup.stav_ext_spi) stav_ext_txt" +
                                     " FROM vas.spivzup spivzup WHERE spivzup.ixp = ?",
                                     new IGDbType[] { ixp }, 
                                     new IGDbType[] { stavSpi, stavSpiTxt });

        if (stavSpi > 20 || (kontrolaStavExtSpi && stavSpi > 0))
          throw new GSipException(29500456, 29550122, new string[] { stavSpiTxt.ToString() });

        Database.SQL.Execute("UPDATE vas.spivzup SET ixb_sip = ?, stav_ext_spi = 0 WHERE ixp = ?",
          new IGDbType[] { ixbSip, ixp });

        if (newTransaction)
          Database.Commit();
        return;
      }
      catch (GSipException)
      {
        Database.Rollback();
        throw;
      }
      catch (GException ex)
      {
        Database.Rollback();
        m_oSipLog.Write(ex);
        throw new GSipException(29500386, 29550117, ex, ixbSip, ixp, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        Database.Rollback();
        m_oSipLog.Write(ex);
        throw new GSipException(29500509, 29550117, ex, ixbSip, ixp, ex.Message);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    /// <summary>
    /// Adds a history row to spihvsa with ser_cislo one above the current maximum for the ixb, so
    /// the first row gets 1. The row also holds the storage ID, package version, database time and
    /// the changing user. It does not commit; the caller's transaction does.
    /// </summary>
    public void VlozitIxbDoSpihvsa(GString ixbSip, GString ixsUlo, GInt16 verzeSip, bool newTransaction)
    {
      if (ixbSip == null || ixbSip.IsNullOrEmpty)
        throw new GArgumentNullException(29500495, "ixbSip");
      if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
        throw new GArgumentNullException(29500496, "ixsUlo");

      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        GInt16 serCislo = new GInt16(0);

        Database.SQL.SelectImmediate("SELECT  MAX(spihvsa.ser_cislo)  FROM vas.spihvsa spihvsa WHERE spihvsa.ixb = ?",
                                     new IGDbType[]{ixbSip}, new IGDbType[] { serCislo });

        if (serCislo.IsNull)
          serCislo = new GInt16(0);

        GInsertUpdateBuilder insert = new GInsertUpdateBuilder();
        insert.Add("ixb", ixbSip);
        insert.Add("ixs_ulo", ixsUlo);
        // e.g. a current maximum of 3 gives 4.
        insert.Add("ser_cislo", serCislo + 1);
        insert.Add("verze_sip", verzeSip);
        insert.AddDirect("dat_zmena", Database.DBConst.Sysdate);
        insert.Add("zmenu_prov", SessionInfo.IxsZmp);

        Database.SQL.Execute("INSERT INTO vas.spihvsa " + insert.Insert + " VALUES " + insert.Values, insert.InParams);
        return;
      }
      catch (GSipException)
      {
        Database.Rollback();
        throw;
      }
      catch (GException ex)
      {
        Database.Rollback();
        m_oSipLog.Write(ex);
        throw new GSipException(29500510, 29550147, ex, ixbSip, ex.ShortMessage);
      }
      catch (Exception ex)
      {
        Database.Rollback();
        m_oSipLog.Write(ex);
        throw new GSipException(29500497, 29550147, ex, ixbSip, ex.Message);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion
    #endregion
  }
}
