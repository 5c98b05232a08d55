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
    public partial class OdpovedDataStructure12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class OdpovedDataStructure20 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class PolozkaStructureDefinice {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public partial class KontaktniOsobaDataStructure : KontaktniOsobaDataStructure1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamPodaniOdpoved:v100")]
    public partial class PodaniSeznamStructure {
    }
    
}
