// Members of the signature service (CEP) data contracts that 057 GWflUPSR (PridatPecet(Stara)MakeCall, spojeniDvouAsice)
// sets and reads, typed as it uses them; the service reference that generated these types is not in the code.
namespace Telvovio.Psr.Interface.UPVSRefCepService {
    using System.Runtime.Serialization;

    public partial class MnozinaObjektov {
        /// <summary>
        /// DataContractSerializer writes these members in alphabetical order, not in the order
        /// declared. None is marked required, so a missing one reads as null.
        /// </summary>
        [DataMember] public string Identifikator { get; set; }
        /// <summary>
        /// One ObjektNaPodpis per document in this set, and null or empty sends no documents.
        /// </summary>
        [DataMember] public ObjektNaPodpis[] ObjektyNaPodpis { get; set; }
        [DataMember] public PodpisType Podpis { get; set; }
        [DataMember] public PodpisovyCertifikatType PodpisovyCertifikat { get; set; }
    }

    public partial class ObjektNaPodpis {
        [DataMember] public string Identifikator { get; set; }
        [DataMember] public string DataObjektuB64 { get; set; }
        [DataMember] public string IdentifikatorVizualizacie { get; set; }
        [DataMember] public string NazovSuboru { get; set; }
    }

    public partial class PodpisType {
        [DataMember] public string DataB64 { get; set; }
    }

    public partial class PodpisovyCertifikatType {
        /// <summary>
        /// ItemElementName and Uri travel as two separate members, and nothing in the contract
        /// links them.
        /// </summary>
        [DataMember] public ItemChoiceType2 ItemElementName { get; set; }
        [DataMember] public string Uri { get; set; }
    }

    public partial class PodpisanieDokumentov2Req {
        [DataMember] public MnozinaObjektov[] MnozinyObjektov { get; set; }
        /// <summary>
        /// A plain bool: false unless set, and always sent.
        /// </summary>
        [DataMember] public bool KontrolovatPdfA1ConfLevel { get; set; }
    }

    public partial class PodpisanieDokumentov2Res {
        /// <summary>
        /// Kod is an int, so an absent Kod reads as 0 and cannot be told apart from a returned 0.
        /// </summary>
        [DataMember] public int Kod { get; set; }
        [DataMember] public string Popis { get; set; }
        /// <summary>
        /// One PodpisanaMnozinaObjektov per returned set, each carrying only DataPodpisuB64 here.
        /// </summary>
        [DataMember] public PodpisanaMnozinaObjektov[] PodpisaneMnozinyObjektov { get; set; }
    }

    public partial class PodpisanaMnozinaObjektov {
        [DataMember] public string DataPodpisuB64 { get; set; }
    }

    public partial class objektType {
        [DataMember] public ItemChoiceType ItemElementName { get; set; }
        [DataMember] public string Uri { get; set; }
        [DataMember] public string KodTypuPodpisu { get; set; }
        /// <summary>
        /// The @ prefix only escapes the keyword; the member is named Object, and its type is the
        /// object contract below.
        /// </summary>
        [DataMember] public @object Object { get; set; }
    }

    /// <summary>
    /// A data object handed to the signature service, as the message container's object (Id, Name, Class, MimeType ...)
    /// with its content as text (Base64 when Encoding is Base64).
    /// </summary>
    [DataContract(Name="object", Namespace="http://schemas.gov.sk/ServiceBusServiceProvider/Ditec/CepProvider/1.0")]
    [System.SerializableAttribute()]
    public partial class @object {
        [DataMember] public string Id { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string Class { get; set; }
        [DataMember] public bool IsSigned { get; set; }
        [DataMember] public string MimeType { get; set; }
        /// <summary>
        /// Fully qualified because encoding is declared in Telvovio.Psr.Interface, not in this
        /// namespace.
        /// </summary>
        [DataMember] public Telvovio.Psr.Interface.encoding Encoding { get; set; }
        [DataMember] public string Content { get; set; }
    }

    public partial class PrijatieDokumentovNaPodpisanieReq {
        [DataMember] public string IdentifikatorSpravy { get; set; }
        [DataMember] public objektType[] Objekt { get; set; }
        [DataMember] public bool KontrolovatPdfA1ConfLevel { get; set; }
    }

    public partial class PrijatieDokumentovNaPodpisanieRes {
        [DataMember] public int Kod { get; set; }
        [DataMember] public string Popis { get; set; }
        [DataMember] public PrijatieDokumentovNaPodpisanieOdpovedObjekt[] Objekty { get; set; }
    }

    public partial class PrijatieDokumentovNaPodpisanieOdpovedObjekt {
        /// <summary>
        /// Each response item can carry several objects, or null when none come back.
        /// </summary>
        [DataMember] public @object[] Object { get; set; }
    }

    public partial class Spojenie2AsicKontajnerov2Req {
        /// <summary>
        /// The two containers go in as strings A and B, and the response's SpojeneAsicKontajneryB64
        /// carries the result.
        /// </summary>
        [DataMember] public string AsicA_B64 { get; set; }
        [DataMember] public string AsicB_B64 { get; set; }
    }

    public partial class Spojenie2AsicKontajnerov2Res {
        /// <summary>
        /// Kod is an int, so 0 is both its default and a possible returned value.
        /// </summary>
        [DataMember] public int Kod { get; set; }
        [DataMember] public string SpojeneAsicKontajneryB64 { get; set; }
    }
}
