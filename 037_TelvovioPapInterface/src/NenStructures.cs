// Structures of the NEN profile schemas that the generated files and 038's NEN service name and no file declares, with
// the members those callers fill or read. A structure repeated under a numbered name (svcutil's name for the same
// element in another schema) shares its members by deriving from the one written.
namespace Telvovio.Pap.Interface {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
    public partial class ChybaStructure {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public KodType ChybaType;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public KodType ChybaKod;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public ChybaPopisType ChybaPopis;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class RozpadStructure {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public UUIDType Dodavatel;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public UUIDType DodavatelIntID;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public ICOType DodavatelICO;
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public NazevType1 DodavatelNazev;
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public PocetType RokSmlouvy;
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public CenaType CenaZaRokBezDPH;
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public CenaType CenaZaRokSDPH;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class DodatekSmlouvyStructure {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public UUIDType IntID;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public UUIDType ExtID;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public DatumCasType DatumPodpisu;
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public OdkazSmlouvaType OdkazDodatek;
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public Poznamka2000Type ZmeneneUdaje;
        [System.Xml.Serialization.XmlElementAttribute("NeobsahujePrevyseniOdpovidajiSelektivnimKriteriim", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=5)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")] public DatovyPrvekJednoduchyTypIndikatorType Item;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public ItemChoiceType3 ItemElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class SubdodavatelStructure {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public UUIDType Dodavatel;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public SubjektObchodniJmenoType Nazev;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public ICOType ICO;
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public DICType DIC;
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public DatumCasType DatumNarozeni;
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public ObecNazevType Obec;
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public CastObceNazevType CastObce;
        [System.Xml.Serialization.XmlElementAttribute(Order=7)] public UliceNazevType Ulice;
        [System.Xml.Serialization.XmlElementAttribute(Order=8)] public CisloPopisneType CisloPopisne;
        [System.Xml.Serialization.XmlElementAttribute(Order=9)] public NazevType1 PSC;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class VybranyDodavatelStructure {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public UUIDType Dodavatel;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public UUIDType DodavatelIntID;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public ICOType DodavatelICO;
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public DatovyPrvekJednoduchyTypIndikatorType PodanaPouzeJednaNabidka;
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public DatovyPrvekJednoduchyTypIndikatorType KvalifikaceNeprokazanaJinyDodavatel;
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public DatovyPrvekJednoduchyTypIndikatorType SplneniPodminekUcasti;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class EvidenceOznameniOZahajeniStructure {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public EvidCisloVestnikuType EvidencniCisloZakazkyVVZ;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public TypOznameniVVZType TypFormulare;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public DruhFormulareVVZType DruhFormulareVVZ;
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public DatumCasType DatumPrijetiPotvrzeniOdeslaniUverejneniDoVVZ;
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public DatumCasType DatumUverejneniVeVVZ;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public partial class OdkazNaPrvekStructure {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public Poznamka128Type Kod;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public Poznamka250Type Nazev;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class DokumentVZStructure1 : DokumentVZStructure {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class SubdodavatelStructure1 : SubdodavatelStructure {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class ZadavatelStructure1 : ZadavatelStructure {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class KontaktniOsobaStructure : KontaktniOsobaStructure1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class ZruseniStructure : ZruseniStructure1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class EvidenceOznameniVVZStructure : EvidenceOznameniVVZStructure1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejDruhyZadavacihoRizeniOdpoved:v100")]
    public partial class OdpovedDataStructure12 {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)] public IndikatorType IndikatorZpracovani;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)] public ChybaStructure Chyba;
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DruhZadavacihoRizeni", IsNullable=false)] public KodType[] DruhyZadavacihoRizeni;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class OdpovedDataStructure20 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class PolozkaStructureDefinice {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public TextType Nazev;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public TextType Popis;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public DatovyPrvekJednoduchyTypIndikatorType JeHodnoticiKriterium;
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public TypPolozkyType Typ;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class KontaktniOsobaDataStructure : KontaktniOsobaDataStructure1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamPodaniOdpoved:v100")]
    public partial class PodaniSeznamStructure {
        [System.Xml.Serialization.XmlElementAttribute("Podani", Order=0)] public PodaniStructure1[] Podani;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PodaniStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamPodaniOdpoved:v100")]
    public partial class PodaniStructure1 {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public UUIDType IntID;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public DodavatelStructure Dodavatel;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamPodaniOdpoved:v100")]
    public partial class DodavatelStructure : DodavatelStructure1 {
    }
    
    // The request data of the NEN operations 038's NEN service calls (svcutil numbers them per schema): the
    // tool and user identifiers, then the operation's own members; Item is the schema's choice of an internal
    // id (UUIDType) or a NEN system number (SystemoveCisloType1).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:StahniDokument:v100")]
    public partial class PozadavekDataStructure9 {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)] public NazevType1 ElektronickyNastrojIdentifikator;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)] public NazevType1 UzivatelIdentifikator;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public UUIDType IntID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamPodani:v100")]
    public partial class PozadavekDataStructure10 {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)] public NazevType1 ElektronickyNastrojIdentifikator;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)] public NazevType1 UzivatelIdentifikator;
        [System.Xml.Serialization.XmlElementAttribute("IntID", typeof(UUIDType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("SystemoveCislo", typeof(SystemoveCisloType1), Order=2)] public object Item;
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public TypPodaniType1 TypPodani;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZmenitUtvarZP:v100")]
    public partial class PozadavekDataStructure11 {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)] public NazevType1 ElektronickyNastrojIdentifikator;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)] public NazevType1 UzivatelIdentifikator;
        [System.Xml.Serialization.XmlElementAttribute("IntID", typeof(UUIDType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("SystemoveCislo", typeof(SystemoveCisloType1), Order=2)] public object Item;
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public UUIDType IDUtvar;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejKomunikaciZP:v100")]
    public partial class PozadavekDataStructure12 {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)] public NazevType1 ElektronickyNastrojIdentifikator;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)] public NazevType1 UzivatelIdentifikator;
        [System.Xml.Serialization.XmlElementAttribute("IntID", typeof(UUIDType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("SystemoveCislo", typeof(SystemoveCisloType1), Order=2)] public object Item;
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public TypZpravyType TypZpravy;
        [System.Xml.Serialization.XmlElementAttribute("DatumPrijetiZpravy", typeof(DatumType), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("DatumVytvoreniZpravy", typeof(DatumType), Order=4)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")] public DatumType Item1;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public Item1ChoiceType Item1ElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:OdesliKomunikaci:v100")]
    public partial class PozadavekDataStructure13 {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)] public NazevType1 ElektronickyNastrojIdentifikator;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)] public NazevType1 UzivatelIdentifikator;
        [System.Xml.Serialization.XmlElementAttribute("IntID", typeof(UUIDType), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("SystemoveCislo", typeof(SystemoveCisloType1), Order=2)] public object Item;
        [System.Xml.Serialization.XmlElementAttribute("Odpoved", typeof(DatovyPrvekJednoduchyTypIndikatorType), Order=3)] public object Item1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PozadavekDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejOrganizacniStrukturu:v100")]
    public partial class PozadavekDataStructure14 {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)] public NazevType1 ElektronickyNastrojIdentifikator;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)] public NazevType1 UzivatelIdentifikator;
    }
    
    // The answer data of those operations: the processing indicator and error every answer carries, then its own
    // members.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ObecnaOdpoved:v100")]
    public partial class ObecnaOdpovedDataStructure {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)] public IndikatorType IndikatorZpracovani;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)] public ChybaStructure Chyba;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:StahniDokumentOdpoved:v100")]
    public partial class StahniDokumentOdpovedDataStructure {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)] public IndikatorType IndikatorZpracovani;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)] public ChybaStructure Chyba;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public BinarniDataType Soubor;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamPodaniOdpoved:v100")]
    public partial class ZiskejSeznamPodaniOdpovedDataStructure {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)] public IndikatorType IndikatorZpracovani;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)] public ChybaStructure Chyba;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public PodaniSeznamStructure PodaniSeznam;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejKomunikaciZPOdpoved:v100")]
    public partial class ZiskejKomunikaciZPOdpovedDataStructure {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)] public IndikatorType IndikatorZpracovani;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)] public ChybaStructure Chyba;
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Zprava", IsNullable=false)] public ZpravaStructure[] ZpravySeznam;
    }
    
    // A message of a procedure's communication: its ids, sender, subject and text; Items are the recipients
    // (a name, an ICO or a UUID), Items1 the attachments (a whole document or a reference to one already sent).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejKomunikaciZPOdpoved:v100")]
    public partial class ZpravaStructure {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public UUIDType IntID;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public UUIDType IntIDOdpovidaneZpravy;
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public DatumCasType DatumOdeslani;
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public ZpravaStructureOdesilatel Odesilatel;
        [System.Xml.Serialization.XmlElementAttribute("AdresatNazev", typeof(TextType), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("AdresatICO", typeof(ICOType), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("AdresatID", typeof(UUIDType), Order=4)] public object[] Items;
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public TypZpravyType TypZpravy;
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public TextType Predmet;
        [System.Xml.Serialization.XmlElementAttribute(Order=7)] public TextType Text;
        [System.Xml.Serialization.XmlElementAttribute("Priloha", typeof(DokumentVZStructure1), Order=8)]
        [System.Xml.Serialization.XmlElementAttribute("PrilohaStazeni", typeof(ZpravaStructurePrilohaStazeni), Order=8)] public object[] Items1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:mmr:schemas:ZiskejKomunikaciZPOdpoved:v100")]
    public partial class ZpravaStructureOdesilatel {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public TextType Organizace;
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public TextType Uzivatel;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:mmr:schemas:ZiskejKomunikaciZPOdpoved:v100")]
    public partial class ZpravaStructurePrilohaStazeni {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public UUIDType IntID;
    }
    
}
