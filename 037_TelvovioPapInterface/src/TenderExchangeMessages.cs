// Message contracts of the NEN tender-exchange service (ITenderExchangeService, PrZadClient) that svcutil made and the
// first commit does not hold: each carries its operation's request or answer structure as the body. The structures
// no file holds are declared with the members their callers use.
namespace Telvovio.Pap.Interface {
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DejZmenyVZRequestType {
        
        /// <summary>
        /// With IsWrapped=false this member sits directly under the SOAP body, with no wrapper
        /// element named after the class, so the body is this one element. No Name is set, so the
        /// element's local name is the field name DejZmenyVZ in the DejZmenyVZ:v100 namespace.
        /// Renaming the field therefore renames the element on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:DejZmenyVZ:v100", Order=0)]
        public DejZmenyVZPozadavekStructure DejZmenyVZ;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DejZmenyVZResponseType {
        
        /// <summary>
        /// An answer uses its own namespace, ending in Odpoved, rather than the request's
        /// namespace. The element name DejZmenyVZOdpoved again comes from the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:DejZmenyVZOdpoved:v100", Order=0)]
        public DejZmenyVZOdpovedStructure DejZmenyVZOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DokoncitZPRequestType {
        
        /// <summary>
        /// DokoncitZPPozadavekStructure is declared at the end of this file with an empty body, so
        /// this file gives a caller no members to set on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:DokoncitZP:v100", Order=0)]
        public DokoncitZPPozadavekStructure DokoncitZP;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EvidujNabidkoveCenyRequestType {
        
        /// <summary>
        /// Order=0 is the only position used, because each contract holds exactly one body member.
        /// A second member would need its own Order, and the body would become two sibling
        /// elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:EvidujNabidkoveCeny:v100", Order=0)]
        public EvidujNabidkoveCenyPozadavekStructure EvidujNabidkoveCeny;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportujOrgStrukturuRequestType {
        
        /// <summary>
        /// The element takes the operation's name, ImportujOrgStrukturu, from the field, while the
        /// type carries the Pozadavek suffix. The type name never reaches the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujOrgStrukturu:v100", Order=0)]
        public ImportujOrgStrukturuPozadavekStructure ImportujOrgStrukturu;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportujOrgStrukturuResponseType {
        
        /// <summary>
        /// Pairs with the request above: the same operation name, with Odpoved appended to both the
        /// namespace and the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujOrgStrukturuOdpoved:v100", Order=0)]
        public ImportujOrgStrukturuOdpovedStructure ImportujOrgStrukturuOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportujProfilRequestType {
        
        /// <summary>
        /// ImportujProfil:v100 is also the XML type namespace of RozpadStructure,
        /// DodatekSmlouvyStructure, SubdodavatelStructure, VybranyDodavatelStructure and the other
        /// profile structures, so their content is read in this namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100", Order=0)]
        public ImportujProfilPozadavekStructure ImportujProfil;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportujProfilResponseType {
        
        /// <summary>
        /// The profile import's answer element, ImportujProfilOdpoved, named by the field in the
        /// ImportujProfilOdpoved:v100 namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfilOdpoved:v100", Order=0)]
        public ImportujProfilOdpovedStructure ImportujProfilOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NaplnOdesliVyzvuRequestType {
        
        /// <summary>
        /// Request only. The element NaplnOdesliVyzvu is in the NaplnOdesliVyzvu:v100 namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:NaplnOdesliVyzvu:v100", Order=0)]
        public NaplnOdesliVyzvuPozadavekStructure NaplnOdesliVyzvu;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ObecnaOdpovedResponseType {
        
        /// <summary>
        /// ObecnaOdpovedStructure wraps one OdpovedData of ObecnaOdpovedDataStructure. That holds
        /// only IndikatorZpracovani and Chyba, both in CommonTypes:v100, so a caller reading this
        /// answer gets the processing indicator and the error's type, code and text, and nothing
        /// else.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ObecnaOdpoved:v100", Order=0)]
        public ObecnaOdpovedStructure ObecnaOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class OdesliKomunikaciRequestType {
        
        /// <summary>
        /// The body's PozadavekData is PozadavekDataStructure13. Its Item is written as IntID when
        /// it holds a UUIDType and as SystemoveCislo when it holds a SystemoveCisloType1;
        /// XmlSerializer rejects an object of any other type. Item1 is written as Odpoved and must
        /// hold a DatovyPrvekJednoduchyTypIndikatorType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:OdesliKomunikaci:v100", Order=0)]
        public OdesliKomunikaciPozadavekStructure OdesliKomunikaci;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PotvrdZpristupneniProMSRequestType {
        
        /// <summary>
        /// The PotvrdZpristupneniProMS request. Its structure is declared below with an empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:PotvrdZpristupneniProMS:v100", Order=0)]
        public PotvrdZpristupneniProMSPozadavekStructure PotvrdZpristupneniProMS;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PotvrdZpristupneniProMSResponseType {
        
        /// <summary>
        /// The PotvrdZpristupneniProMS answer. Its structure is also declared below with an empty
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:PotvrdZpristupneniProMSOdpoved:v100", Order=0)]
        public PotvrdZpristupneniProMSOdpovedStructure PotvrdZpristupneniProMSOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SpustNestandardniStavRequestType {
        
        /// <summary>
        /// SpustNestandardniStavPozadavekStructure is declared below with an empty body, like the
        /// other structures this file adds without members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:SpustNestandardniStav:v100", Order=0)]
        public SpustNestandardniStavPozadavekStructure SpustNestandardniStav;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class StahniDokumentRequestType {
        
        /// <summary>
        /// The body's PozadavekData is PozadavekDataStructure9. There IntID is a plain UUIDType,
        /// not the IntID or SystemoveCislo choice of the other numbered request structures, so a
        /// document is addressed only by its internal id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:StahniDokument:v100", Order=0)]
        public StahniDokumentPozadavekStructure StahniDokument;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class StahniDokumentResponseType {
        
        /// <summary>
        /// StahniDokumentOdpovedDataStructure adds Soubor, a BinarniDataType, after
        /// IndikatorZpracovani and Chyba. The Order values fix that sequence, so the file data is
        /// always the last element of the answer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:StahniDokumentOdpoved:v100", Order=0)]
        public StahniDokumentOdpovedStructure StahniDokumentOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZalozDodavateleRequestType {
        
        /// <summary>
        /// The ZalozDodavatele request. Its element name comes from the field, in the
        /// ZalozDodavatele:v100 namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZalozDodavatele:v100", Order=0)]
        public ZalozDodavatelePozadavekStructure ZalozDodavatele;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejBodoveHodnoceniRequestType {
        
        /// <summary>
        /// ZiskejBodoveHodnoceniPozadavekStructure is declared below with an empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejBodoveHodnoceni:v100", Order=0)]
        public ZiskejBodoveHodnoceniPozadavekStructure ZiskejBodoveHodnoceni;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejBodoveHodnoceniResponseType {
        
        /// <summary>
        /// The matching answer, whose structure is likewise declared below with an empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejBodoveHodnoceniOdpoved:v100", Order=0)]
        public ZiskejBodoveHodnoceniOdpovedStructure ZiskejBodoveHodnoceniOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejDruhyZadavacihoRizeniRequestType {
        
        /// <summary>
        /// The element ZiskejDruhyZadavacihoRizeni is in the ZiskejDruhyZadavacihoRizeni:v100
        /// namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejDruhyZadavacihoRizeni:v100", Order=0)]
        public ZiskejDruhyZadavacihoRizeniPozadavekStructure ZiskejDruhyZadavacihoRizeni;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejDruhyZadavacihoRizeniResponseType {
        
        /// <summary>
        /// OdpovedDataStructure12 is declared in this answer's namespace. It holds the indicator,
        /// the error and DruhyZadavacihoRizeni, an array written inside one wrapper element with a
        /// DruhZadavacihoRizeni element per KodType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejDruhyZadavacihoRizeniOdpoved:v100", Order=0)]
        public ZiskejDruhyZadavacihoRizeniOdpovedStructure ZiskejDruhyZadavacihoRizeniOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejKomunikaciZPRequestType {
        
        /// <summary>
        /// PozadavekData here is PozadavekDataStructure12. Both date choices are DatumType, so the
        /// type cannot tell them apart. XmlChoiceIdentifier makes Item1ElementName choose between
        /// DatumPrijetiZpravy and DatumVytvoreniZpravy, so it must be set together with Item1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejKomunikaciZP:v100", Order=0)]
        public ZiskejKomunikaciZPPozadavekStructure ZiskejKomunikaciZP;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejKomunikaciZPResponseType {
        
        /// <summary>
        /// The answer's ZpravySeznam is written as one wrapper element with a Zprava element per
        /// ZpravaStructure. IsNullable=false means a null entry is written as no element at all
        /// rather than as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejKomunikaciZPOdpoved:v100", Order=0)]
        public ZiskejKomunikaciZPOdpovedStructure ZiskejKomunikaciZPOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejOrganizacniStrukturuRequestType {
        
        /// <summary>
        /// PozadavekDataStructure14 carries only the tool and user identifiers, so this request
        /// names no procedure: the whole organisational structure is asked for.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejOrganizacniStrukturu:v100", Order=0)]
        public ZiskejOrganizacniStrukturuPozadavekStructure ZiskejOrganizacniStrukturu;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejOrganizacniStrukturuResponseType {
        
        /// <summary>
        /// The organisational structure answer, in ZiskejOrganizacniStrukturuOdpoved:v100.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejOrganizacniStrukturuOdpoved:v100", Order=0)]
        public ZiskejOrganizacniStrukturuOdpovedStructure ZiskejOrganizacniStrukturuOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejPozadavkyMSRequestType {
        
        /// <summary>
        /// Unlike every other request here, the body is a System.Data.DataSet rather than a
        /// Pozadavek structure. The XML therefore takes the shape the DataSet itself writes, still
        /// under the ZiskejPozadavkyMS element and namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejPozadavkyMS:v100", Order=0)]
        public System.Data.DataSet ZiskejPozadavkyMS;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejPozadavkyMSResponseType {
        
        /// <summary>
        /// ZiskejPozadavkyMSOdpovedStructure is declared below with an empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejPozadavkyMSOdpoved:v100", Order=0)]
        public ZiskejPozadavkyMSOdpovedStructure ZiskejPozadavkyMSOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejSeznamDodavateluRequestType {
        
        /// <summary>
        /// The supplier list request, in the ZiskejSeznamDodavatelu:v100 namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamDodavatelu:v100", Order=0)]
        public ZiskejSeznamDodavateluPozadavekStructure ZiskejSeznamDodavatelu;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejSeznamDodavateluResponseType {
        
        /// <summary>
        /// The supplier list answer, in ZiskejSeznamDodavateluOdpoved:v100.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamDodavateluOdpoved:v100", Order=0)]
        public ZiskejSeznamDodavateluOdpovedStructure ZiskejSeznamDodavateluOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejSeznamNamitekRequestType {
        
        /// <summary>
        /// ZiskejSeznamNamitekPozadavekStructure is declared below with an empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitek:v100", Order=0)]
        public ZiskejSeznamNamitekPozadavekStructure ZiskejSeznamNamitek;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejSeznamNamitekResponseType {
        
        /// <summary>
        /// The objection list answer. Its element name comes from the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100", Order=0)]
        public ZiskejSeznamNamitekOdpovedStructure ZiskejSeznamNamitekOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejSeznamPodaniRequestType {
        
        /// <summary>
        /// PozadavekData is PozadavekDataStructure10: the identifiers, then the IntID or
        /// SystemoveCislo choice picked by the runtime type of Item, then TypPodani.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamPodani:v100", Order=0)]
        public ZiskejSeznamPodaniPozadavekStructure ZiskejSeznamPodani;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejSeznamPodaniResponseType {
        
        /// <summary>
        /// The answer's PodaniSeznam holds Podani as a plain XmlElement array, so each
        /// PodaniStructure1 (IntID and Dodavatel) is a repeated Podani element with no wrapper,
        /// unlike ZpravySeznam.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamPodaniOdpoved:v100", Order=0)]
        public ZiskejSeznamPodaniOdpovedStructure ZiskejSeznamPodaniOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejSeznamZPRequestType {
        
        /// <summary>
        /// The ZiskejSeznamZP request, in its own v100 namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamZP:v100", Order=0)]
        public ZiskejSeznamZPPozadavekStructure ZiskejSeznamZP;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejSeznamZPResponseType {
        
        /// <summary>
        /// The matching answer, in ZiskejSeznamZPOdpoved:v100.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamZPOdpoved:v100", Order=0)]
        public ZiskejSeznamZPOdpovedStructure ZiskejSeznamZPOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejStavRequestType {
        
        /// <summary>
        /// The ZiskejStav request, named by its field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejStav:v100", Order=0)]
        public ZiskejStavPozadavekStructure ZiskejStav;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejStavResponseType {
        
        /// <summary>
        /// The ZiskejStav answer, in ZiskejStavOdpoved:v100.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejStavOdpoved:v100", Order=0)]
        public ZiskejStavOdpovedStructure ZiskejStavOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejStavZpristupneniProMSRequestType {
        
        /// <summary>
        /// ZiskejStavZpristupneniProMSPozadavekStructure is declared below with an empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejStavZpristupneniProMS:v100", Order=0)]
        public ZiskejStavZpristupneniProMSPozadavekStructure ZiskejStavZpristupneniProMS;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejStavZpristupneniProMSResponseType {
        
        /// <summary>
        /// Its answer structure is also declared below with an empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejStavZpristupneniProMSOdpoved:v100", Order=0)]
        public ZiskejStavZpristupneniProMSOdpovedStructure ZiskejStavZpristupneniProMSOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejTokenProNahravaniSouboruRequestType {
        
        /// <summary>
        /// The request for an upload token, in the ZiskejTokenProNahravaniSouboru:v100 namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejTokenProNahravaniSouboru:v100", Order=0)]
        public ZiskejTokenProNahravaniSouboruPozadavekStructure ZiskejTokenProNahravaniSouboru;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejTokenProNahravaniSouboruResponseType {
        
        /// <summary>
        /// The upload token answer, whose structure is declared below with an empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejTokenProNahravaniSouboruOdpoved:v100", Order=0)]
        public ZiskejTokenProNahravaniSouboruOdpovedStructure ZiskejTokenProNahravaniSouboruOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejTokenProPrihlaseniRequestType {
        
        /// <summary>
        /// The login token request, named by its field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejTokenProPrihlaseni:v100", Order=0)]
        public ZiskejTokenProPrihlaseniPozadavekStructure ZiskejTokenProPrihlaseni;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejTokenProPrihlaseniResponseType {
        
        /// <summary>
        /// The login token answer, in ZiskejTokenProPrihlaseniOdpoved:v100.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejTokenProPrihlaseniOdpoved:v100", Order=0)]
        public ZiskejTokenProPrihlaseniOdpovedStructure ZiskejTokenProPrihlaseniOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejZPRequestType {
        
        /// <summary>
        /// The ZiskejZP request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejZP:v100", Order=0)]
        public ZiskejZPPozadavekStructure ZiskejZP;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZiskejZPResponseType {
        
        /// <summary>
        /// The ZiskejZP answer, in ZiskejZPOdpoved:v100.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejZPOdpoved:v100", Order=0)]
        public ZiskejZPOdpovedStructure ZiskejZPOdpoved;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZmenitUtvarZPRequestType {
        
        /// <summary>
        /// PozadavekData is PozadavekDataStructure11. After the IntID or SystemoveCislo choice it
        /// carries IDUtvar, a UUIDType placed at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZmenitUtvarZP:v100", Order=0)]
        public ZmenitUtvarZPPozadavekStructure ZmenitUtvarZP;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZrusZpristupneniProMSRequestType {
        
        /// <summary>
        /// ZrusZpristupneniProMSPozadavekStructure is declared below with an empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZrusZpristupneniProMS:v100", Order=0)]
        public ZrusZpristupneniProMSPozadavekStructure ZrusZpristupneniProMS;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ZrusZpristupneniProMSResponseType {
        
        /// <summary>
        /// The last answer contract. Its structure, ZrusZpristupneniProMSOdpovedStructure, is
        /// declared below with an empty body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZrusZpristupneniProMSOdpoved:v100", Order=0)]
        public ZrusZpristupneniProMSOdpovedStructure ZrusZpristupneniProMSOdpoved;
    }
    
    [System.SerializableAttribute()] public partial class DokoncitZPPozadavekStructure { }
    [System.SerializableAttribute()] public partial class EvidujNabidkoveCenyPozadavekStructure { }
    [System.SerializableAttribute()] public partial class ObecnaOdpovedStructure { [System.Xml.Serialization.XmlElementAttribute(Order=0)] public ObecnaOdpovedDataStructure OdpovedData; }
    [System.SerializableAttribute()] public partial class OdesliKomunikaciPozadavekStructure { [System.Xml.Serialization.XmlElementAttribute(Order=0)] public PozadavekDataStructure13 PozadavekData; }
    [System.SerializableAttribute()] public partial class PotvrdZpristupneniProMSOdpovedStructure { }
    [System.SerializableAttribute()] public partial class PotvrdZpristupneniProMSPozadavekStructure { }
    [System.SerializableAttribute()] public partial class SpustNestandardniStavPozadavekStructure { }
    [System.SerializableAttribute()] public partial class StahniDokumentOdpovedStructure { [System.Xml.Serialization.XmlElementAttribute(Order=0)] public StahniDokumentOdpovedDataStructure OdpovedData; }
    [System.SerializableAttribute()] public partial class StahniDokumentPozadavekStructure { [System.Xml.Serialization.XmlElementAttribute(Order=0)] public PozadavekDataStructure9 PozadavekData; }
    [System.SerializableAttribute()] public partial class ZiskejBodoveHodnoceniOdpovedStructure { }
    [System.SerializableAttribute()] public partial class ZiskejBodoveHodnoceniPozadavekStructure { }
    [System.SerializableAttribute()] public partial class ZiskejKomunikaciZPOdpovedStructure { [System.Xml.Serialization.XmlElementAttribute(Order=0)] public ZiskejKomunikaciZPOdpovedDataStructure OdpovedData; }
    [System.SerializableAttribute()] public partial class ZiskejKomunikaciZPPozadavekStructure { [System.Xml.Serialization.XmlElementAttribute(Order=0)] public PozadavekDataStructure12 PozadavekData; }
    [System.SerializableAttribute()] public partial class ZiskejOrganizacniStrukturuPozadavekStructure { [System.Xml.Serialization.XmlElementAttribute(Order=0)] public PozadavekDataStructure14 PozadavekData; }
    [System.SerializableAttribute()] public partial class ZiskejPozadavkyMSOdpovedStructure { }
    [System.SerializableAttribute()] public partial class ZiskejSeznamNamitekPozadavekStructure { }
    [System.SerializableAttribute()] public partial class ZiskejSeznamPodaniOdpovedStructure { [System.Xml.Serialization.XmlElementAttribute(Order=0)] public ZiskejSeznamPodaniOdpovedDataStructure OdpovedData; }
    [System.SerializableAttribute()] public partial class ZiskejSeznamPodaniPozadavekStructure { [System.Xml.Serialization.XmlElementAttribute(Order=0)] public PozadavekDataStructure10 PozadavekData; }
    [System.SerializableAttribute()] public partial class ZiskejStavZpristupneniProMSOdpovedStructure { }
    [System.SerializableAttribute()] public partial class ZiskejStavZpristupneniProMSPozadavekStructure { }
    [System.SerializableAttribute()] public partial class ZiskejTokenProNahravaniSouboruOdpovedStructure { }
    [System.SerializableAttribute()] public partial class ZmenitUtvarZPPozadavekStructure { [System.Xml.Serialization.XmlElementAttribute(Order=0)] public PozadavekDataStructure11 PozadavekData; }
    [System.SerializableAttribute()] public partial class ZrusZpristupneniProMSOdpovedStructure { }
    [System.SerializableAttribute()] public partial class ZrusZpristupneniProMSPozadavekStructure { }
}
