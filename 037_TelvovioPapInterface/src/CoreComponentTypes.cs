// Schema types of the ISVS core components and the NEN profile schemas that the generated files of this part name
// and no file declares: each restricts its base (named by the base's XmlInclude list) without members of its own.
namespace Telvovio.Pap.Interface {
    
    [System.SerializableAttribute()] public partial class AdresaTextType : TextType { }
    [System.SerializableAttribute()] public partial class BankaKodType : KodType { }
    [System.SerializableAttribute()] public partial class BankaNazevType : TextType { }
    [System.SerializableAttribute()] public partial class BankaPobockaNazevType : TextType { }
    [System.SerializableAttribute()] public partial class BankaSWIFTkodType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class CastObceKodType : KodType { }
    [System.SerializableAttribute()] public partial class CastObceNazevType : TextType { }
    [System.SerializableAttribute()] public partial class CastObcePredavaciKodType : KodType { }
    [System.SerializableAttribute()] public partial class CastObceZkracenyNazevType : TextType { }
    [System.SerializableAttribute()] public partial class ChybaPopisType : TextType { }
    [System.SerializableAttribute()] public partial class CinnostEkonomickaNACENazevType : TextType { }
    [System.SerializableAttribute()] public partial class CisloDomovniHodnotaType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class CisloPopisneType : KodType { }
    [System.SerializableAttribute()] public partial class CizinecRodneCisloType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DICType : KodType { }
    [System.SerializableAttribute()] public partial class DatovyKonstruktDilciJmennyProstorType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovyKonstruktDilciMaximumVyskytPocetType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyKonstruktDilciMinimumVyskytPocetType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyKonstruktDilciUdajeDoplnujiciType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyKonstruktDilciVyskytPodminkaType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyKonstruktDilciZpracovaniZpusobType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekAkronymType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekCiselnikAdresaType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekCiselnikDokumentaceAdresaType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekCiselnikIdentifikatorExterniType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekCiselnikIdentifikatorType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekCiselnikNazevType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekCiselnikPolozkaKodType : KodType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekCiselnikPolozkaNazevType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekCiselnikPolozkaNazevZkracenyType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekCiselnikSpravceType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekDefiniceType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekDelkaMaximalniType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekHodnotaDruhType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekHodnotyPripustneType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekIdentifikatorType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekJmenoXMLAnglickyType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekJmenoXMLType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekKomentarType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekNazevType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekPredpisJinyType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekPredpisPravniType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekPrezentaceFormaType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekPrezentaceKategorieType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekPrezentaceSchemaType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekRodicovskyTypXMLType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekSkupinaKodType : KodType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekSkupinaNazevType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekSpravceType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekSynonymumType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekTypXMLType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekVerzeType : KodType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekVyrazRegularniType : TextType { }
    [System.SerializableAttribute()] public partial class DatovyPrvekZdrojHodnotType : TextType { }
    [System.SerializableAttribute()] public partial class DatovySlovnikAtributTvarDefaultniType : TextType { }
    [System.SerializableAttribute()] public partial class DatovySlovnikDefiniceType : TextType { }
    [System.SerializableAttribute()] public partial class DatovySlovnikElementTvarDefaultniType : TextType { }
    [System.SerializableAttribute()] public partial class DatovySlovnikJmennyProstorCilovyType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovySlovnikJmennyProstorPrefixType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovySlovnikJmennyProstorURIType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovySlovnikSchemaAdresaType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovySlovnikSchemaImportovaneAdresaType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovySlovnikSchemaImportovaneJmennyProstorType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovySlovnikSchemaSouborType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatovySlovnikVerzeType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DatumMezinarodniType : TextType { }
    [System.SerializableAttribute()] public partial class DokladUradVydaniType : TextType { }
    [System.SerializableAttribute()] public partial class DokumentNazevType : TextType { }
    [System.SerializableAttribute()] public partial class DokumentObsahTextType : TextType { }
    [System.SerializableAttribute()] public partial class DokumentPopisType : TextType { }
    [System.SerializableAttribute()] public partial class DruhFormulareVVZType : KodType { }
    [System.SerializableAttribute()] public partial class DruhFormulareVVZType1 : KodType { }
    [System.SerializableAttribute()] public partial class DruhVZType : KodType { }
    [System.SerializableAttribute()] public partial class DruhVZType2 : KodType { }
    [System.SerializableAttribute()] public partial class DruhZadavacihoRizeniType : KodType { }
    [System.SerializableAttribute()] public partial class DruhZadavacihoRizeniType1 : KodType { }
    [System.SerializableAttribute()] public partial class DrzitelPravType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class DuvodVyrazeniUchazeceType : KodType { }
    [System.SerializableAttribute()] public partial class EkonomickaCinnostKodType : KodType { }
    [System.SerializableAttribute()] public partial class EkonomickaCinnostNACEKodType : KodType { }
    [System.SerializableAttribute()] public partial class EmailType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class EvidCisloFormulareVVZ : KodType { }
    [System.SerializableAttribute()] public partial class EvidCisloFormulareVVZ1 : KodType { }
    [System.SerializableAttribute()] public partial class EvidCisloVestnikuType : TextType { }
    [System.SerializableAttribute()] public partial class FaxTelefonCisloType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class FinancniUradKodType : KodType { }
    [System.SerializableAttribute()] public partial class FormatType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class Hash512 : TextType { }
    [System.SerializableAttribute()] public partial class ICOType : KodType { }
    [System.SerializableAttribute()] public partial class InstitucionalniSektorKodType : KodType { }
    [System.SerializableAttribute()] public partial class JazykKodType : KodType { }
    [System.SerializableAttribute()] public partial class JazykKodType1 : KodType { }
    [System.SerializableAttribute()] public partial class JazykType : TextType { }
    [System.SerializableAttribute()] public partial class JedinecnyIdentifikatorType : KodType { }
    [System.SerializableAttribute()] public partial class KatastrKodType : KodType { }
    [System.SerializableAttribute()] public partial class KatastrNazevType : TextType { }
    [System.SerializableAttribute()] public partial class KatastrSouradniceType : TextType { }
    [System.SerializableAttribute()] public partial class KlicoveSlovoType : TextType { }
    [System.SerializableAttribute()] public partial class KodDruhuZadavacihoRizeniType : KodType { }
    [System.SerializableAttribute()] public partial class KodDruhuZadavacihoRizeniType1 : KodType { }
    [System.SerializableAttribute()] public partial class KodVZNaProfiluType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class KrajNUTSKodType : KodType { }
    [System.SerializableAttribute()] public partial class KrajNUTSKodType1 : KodType { }
    [System.SerializableAttribute()] public partial class KrajNazevType : TextType { }
    [System.SerializableAttribute()] public partial class KrajNutsKodType : KodType { }
    [System.SerializableAttribute()] public partial class KrajPredavaciKodType : KodType { }
    [System.SerializableAttribute()] public partial class LicenceType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class MSHashVZ : TextType { }
    [System.SerializableAttribute()] public partial class MenaKodType : KodType { }
    [System.SerializableAttribute()] public partial class MenaType : TextType { }
    [System.SerializableAttribute()] public partial class MernaJednotkaKodType : KodType { }
    [System.SerializableAttribute()] public partial class MernaJednotkaNazevType : TextType { }
    [System.SerializableAttribute()] public partial class MestskaCastKodType : KodType { }
    [System.SerializableAttribute()] public partial class MestskaCastNazevType : TextType { }
    [System.SerializableAttribute()] public partial class MestskaCastPredavaciKodType : KodType { }
    [System.SerializableAttribute()] public partial class NIPEZKodType : KodType { }
    [System.SerializableAttribute()] public partial class NIPEZKodType1 : KodType { }
    [System.SerializableAttribute()] public partial class NazevType : TextType { }
    [System.SerializableAttribute()] public partial class NeziskovaInstituceSluzbaKodType : KodType { }
    [System.SerializableAttribute()] public partial class NeziskovaInstituceSluzbaType : TextType { }
    [System.SerializableAttribute()] public partial class ObdobiSledovaneDobaType : TextType { }
    [System.SerializableAttribute()] public partial class ObecKodType : KodType { }
    [System.SerializableAttribute()] public partial class ObecNazevType : TextType { }
    [System.SerializableAttribute()] public partial class ObecPoverenyUradKodType : KodType { }
    [System.SerializableAttribute()] public partial class ObecPoverenyUradNazevType : TextType { }
    [System.SerializableAttribute()] public partial class ObecPoverenyUradNazevZkracenyType : KodType { }
    [System.SerializableAttribute()] public partial class ObecPoverenyUradStatistickyKodType : KodType { }
    [System.SerializableAttribute()] public partial class ObecPredavaciKodType : KodType { }
    [System.SerializableAttribute()] public partial class ObecRozsirenaPusobnostKodType : KodType { }
    [System.SerializableAttribute()] public partial class ObecRozsirenaPusobnostNazevType : TextType { }
    [System.SerializableAttribute()] public partial class ObecRozsirenaPusobnostNazevZkracenyType : KodType { }
    [System.SerializableAttribute()] public partial class ObecRozsirenaPusobnostStatistickyKodType : KodType { }
    [System.SerializableAttribute()] public partial class ObecSouradniceType : TextType { }
    [System.SerializableAttribute()] public partial class ObecZkracenyNazevType : TextType { }
    [System.SerializableAttribute()] public partial class ObjektAdresaPredavaciKodType : KodType { }
    [System.SerializableAttribute()] public partial class ObjektCisloEvidencniType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class ObjektCisloOrientacniType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class ObjektCisloPopisneType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class ObjektPredavaciKodType : KodType { }
    [System.SerializableAttribute()] public partial class OblastNazevType : TextType { }
    [System.SerializableAttribute()] public partial class OblastNutsKodType : KodType { }
    [System.SerializableAttribute()] public partial class OblastPredavaciKodType : KodType { }
    [System.SerializableAttribute()] public partial class ObvodPrahaNazevType : TextType { }
    [System.SerializableAttribute()] public partial class ObvodPrahaPredavaciKodType : KodType { }
    [System.SerializableAttribute()] public partial class ObvodPrahaStatistickyNazevType : TextType { }
    [System.SerializableAttribute()] public partial class ObvodPrahaStatistickyNutsKodType : KodType { }
    [System.SerializableAttribute()] public partial class OdkazSmlouvaType : TextType { }
    [System.SerializableAttribute()] public partial class OduvodneniParagrafType : KodType { }
    [System.SerializableAttribute()] public partial class OkresKodType : KodType { }
    [System.SerializableAttribute()] public partial class OkresNazevType : TextType { }
    [System.SerializableAttribute()] public partial class OkresNutsKodType : KodType { }
    [System.SerializableAttribute()] public partial class OrganizacePlatceDPHIndikatorType : KodType { }
    [System.SerializableAttribute()] public partial class OsobaDiagnozaKodType : KodType { }
    [System.SerializableAttribute()] public partial class OsobaDiagnozaPlnyNazevType : TextType { }
    [System.SerializableAttribute()] public partial class OsobaDiagnozaType : TextType { }
    [System.SerializableAttribute()] public partial class OsobaDokladIDType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class OsobaJazykZnalostNazevType : TextType { }
    [System.SerializableAttribute()] public partial class OsobaJmenoType : TextType { }
    [System.SerializableAttribute()] public partial class OsobaPrijmeniType : TextType { }
    [System.SerializableAttribute()] public partial class OsobaRodneCisloType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class OsobaSpotrebaKodType : KodType { }
    [System.SerializableAttribute()] public partial class OsobaTitulPredJmenemType : TextType { }
    [System.SerializableAttribute()] public partial class OsobaTitulZaJmenemType : TextType { }
    [System.SerializableAttribute()] public partial class OsobaZamestnaniKodType : KodType { }
    [System.SerializableAttribute()] public partial class OsobaZamestnaniPostaveniKodType : KodType { }
    [System.SerializableAttribute()] public partial class OsobaZamestnaniPostaveniType : TextType { }
    [System.SerializableAttribute()] public partial class OsobniSpotrebaDruhType : TextType { }
    [System.SerializableAttribute()] public partial class PSCType : KodType { }
    [System.SerializableAttribute()] public partial class ParcelaIDType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class ParcelaSouradniceType : TextType { }
    [System.SerializableAttribute()] public partial class PlatbaKonstantniSymbolType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class PlatbaSpecifickySymbolType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class PlatbaVariabilniSymbolType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class PostaDodaciNazevType : TextType { }
    [System.SerializableAttribute()] public partial class PostaDodaciZkracenyNazevType : TextType { }
    [System.SerializableAttribute()] public partial class PostaProvozovnaNazevType : TextType { }
    [System.SerializableAttribute()] public partial class PostupZadavateleType : KodType { }
    [System.SerializableAttribute()] public partial class PostupZadavateleType1 : KodType { }
    [System.SerializableAttribute()] public partial class PozemekBonitaKodType : KodType { }
    [System.SerializableAttribute()] public partial class Poznamka128Type : TextType { }
    [System.SerializableAttribute()] public partial class Poznamka250Type : TextType { }
    [System.SerializableAttribute()] public partial class PracovniPomerDruhKodType : KodType { }
    [System.SerializableAttribute()] public partial class PracovniPomerDruhType : TextType { }
    [System.SerializableAttribute()] public partial class PravaAutorskaType : TextType { }
    [System.SerializableAttribute()] public partial class PravniPredpisCitaceType : TextType { }
    [System.SerializableAttribute()] public partial class PrijmeniBazeType : TextType { }
    [System.SerializableAttribute()] public partial class PrispelType : TextType { }
    [System.SerializableAttribute()] public partial class ProdukceCPAKodType : KodType { }
    [System.SerializableAttribute()] public partial class ProdukceKodType : KodType { }
    [System.SerializableAttribute()] public partial class PublikovalType : TextType { }
    [System.SerializableAttribute()] public partial class PuvodType : TextType { }
    [System.SerializableAttribute()] public partial class RokType : TextType { }
    [System.SerializableAttribute()] public partial class RoleType : KodType { }
    [System.SerializableAttribute()] public partial class SmlouvaNazevType : TextType { }
    [System.SerializableAttribute()] public partial class SmlouvaPopisType : TextType { }
    [System.SerializableAttribute()] public partial class SpisCisloJednaciType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class SpravniObvodPrahaNazevType : TextType { }
    [System.SerializableAttribute()] public partial class SpravniObvodPrahaPredavaciKodType : KodType { }
    [System.SerializableAttribute()] public partial class StatKodOmezenyType : KodType { }
    [System.SerializableAttribute()] public partial class StatKodType : KodType { }
    [System.SerializableAttribute()] public partial class StatZkracenyNazevType : TextType { }
    [System.SerializableAttribute()] public partial class StatutarniOrganDruhType : TextType { }
    [System.SerializableAttribute()] public partial class StavCastiVZType : KodType { }
    [System.SerializableAttribute()] public partial class StavCastiVZType1 : KodType { }
    [System.SerializableAttribute()] public partial class StavVZType : KodType { }
    [System.SerializableAttribute()] public partial class StavVZType2 : KodType { }
    [System.SerializableAttribute()] public partial class StavZpracovaniType : KodType { }
    [System.SerializableAttribute()] public partial class SubjektICOType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class SubjektKategorieKodType : KodType { }
    [System.SerializableAttribute()] public partial class SubjektObchodniJmenoType : TextType { }
    [System.SerializableAttribute()] public partial class SubjektObchodniJmenoZkraceneType : TextType { }
    [System.SerializableAttribute()] public partial class SubjektPlatceDaneEUiDType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class SubjektPlatceDaneIDType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class SubjektPravniFormaKodType : KodType { }
    [System.SerializableAttribute()] public partial class SubjektPravniFormaNazevType : TextType { }
    [System.SerializableAttribute()] public partial class SubjektPredmetPodnikaniType : TextType { }
    [System.SerializableAttribute()] public partial class SubjektProvozType : TextType { }
    [System.SerializableAttribute()] public partial class SubjektUradRegistraceKodType : KodType { }
    [System.SerializableAttribute()] public partial class SubjektVlastnikPodilType : TextType { }
    [System.SerializableAttribute()] public partial class SystemoveCisloType : TextType { }
    [System.SerializableAttribute()] public partial class SystemoveCisloType1 : TextType { }
    [System.SerializableAttribute()] public partial class TypDokumentuType : KodType { }
    [System.SerializableAttribute()] public partial class TypDokumentuType1 : KodType { }
    [System.SerializableAttribute()] public partial class TypOznameniVVZType : KodType { }
    [System.SerializableAttribute()] public partial class TypOznameniVVZType1 : KodType { }
    [System.SerializableAttribute()] public partial class TypPodaniType : KodType { }
    [System.SerializableAttribute()] public partial class TypPodaniType1 : KodType { }
    [System.SerializableAttribute()] public partial class TypRamcoveSmlouvyType : KodType { }
    [System.SerializableAttribute()] public partial class TypRamcoveSmlouvyType1 : KodType { }
    [System.SerializableAttribute()] public partial class TypSmlouvyType : KodType { }
    [System.SerializableAttribute()] public partial class TypSmlouvyType1 : KodType { }
    [System.SerializableAttribute()] public partial class TypZakazkyType : KodType { }
    [System.SerializableAttribute()] public partial class TypZakazkyType1 : KodType { }
    [System.SerializableAttribute()] public partial class TypZpravyType : KodType { }
    [System.SerializableAttribute()] public partial class TypeDublinCoreType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class URLType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class UUIDType : KodType { }
    [System.SerializableAttribute()] public partial class UcetCisloType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class UcetIBANcisloType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class UliceNazevType : TextType { }
    [System.SerializableAttribute()] public partial class UlicePredavaciKodType : KodType { }
    [System.SerializableAttribute()] public partial class UliceZkracenyNazevType : TextType { }
    [System.SerializableAttribute()] public partial class VladniInstituceFunkceKodType : KodType { }
    [System.SerializableAttribute()] public partial class VladniInstituceFunkceType : TextType { }
    [System.SerializableAttribute()] public partial class VytvorilType : TextType { }
    [System.SerializableAttribute()] public partial class VzdelaniJednoduchyKodType : KodType { }
    [System.SerializableAttribute()] public partial class VzdelaniKodType : KodType { }
    [System.SerializableAttribute()] public partial class XMLSchemaPrefixDoporucenyType : IdentifikatorType { }
    [System.SerializableAttribute()] public partial class ZakladniSidelniJednotkaKodType : KodType { }
    [System.SerializableAttribute()] public partial class ZakladniSidelniJednotkaNazevType : TextType { }
    [System.SerializableAttribute()] public partial class ZakladniSidelniJednotkaSouradniceType : TextType { }
    [System.SerializableAttribute()] public partial class ZdrojFinacovaniVZType : KodType { }
    [System.SerializableAttribute()] public partial class ZdrojFinacovaniVZType1 : KodType { }
    [System.SerializableAttribute()] public partial class ZpusobPodaniType : KodType { }
    [System.SerializableAttribute()] public partial class ZpusobPodaniType1 : KodType { }
    [System.SerializableAttribute()] public partial class ZpusobZahajeniType : KodType { }
    [System.SerializableAttribute()] public partial class ZpusobZahajeniType1 : KodType { }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public partial class IndikatorType {
        
        private string objektIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string objektID {
            get {
                return this.objektIDField;
            }
            set {
                this.objektIDField = value;
            }
        }
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
    }
    
    [System.SerializableAttribute()] public partial class DatovyPrvekJednoduchyTypIndikatorType : IndikatorType { }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public partial class DatumCasType {
        
        private string objektIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string objektID {
            get {
                return this.objektIDField;
            }
            set {
                this.objektIDField = value;
            }
        }
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public partial class PocetType {
        
        private string objektIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string objektID {
            get {
                return this.objektIDField;
            }
            set {
                this.objektIDField = value;
            }
        }
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public partial class BinarniDataType {
        
        private string dataFormatField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dataFormat {
            get {
                return this.dataFormatField;
            }
            set {
                this.dataFormatField = value;
            }
        }
        
        private string souborJmenoField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string souborJmeno {
            get {
                return this.souborJmenoField;
            }
            set {
                this.souborJmenoField = value;
            }
        }
        
        private string encodingField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
        
        private string characterSetField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string characterSet {
            get {
                return this.characterSetField;
            }
            set {
                this.characterSetField = value;
            }
        }
        
        private string kodMIMEField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodMIME {
            get {
                return this.kodMIMEField;
            }
            set {
                this.kodMIMEField = value;
            }
        }
        
        private string objektIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string objektID {
            get {
                return this.objektIDField;
            }
            set {
                this.objektIDField = value;
            }
        }
        
        private byte[] valueField;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
    }
    
}
