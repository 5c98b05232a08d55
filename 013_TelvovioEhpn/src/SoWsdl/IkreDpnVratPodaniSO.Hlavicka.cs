#pragma warning disable 1591
namespace Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO
{
    using System;
    using System.Xml.Serialization;

    // The request header's members (client, organisation, request info) and the request data (administrator, paging) and the answer's application status, as GEhpnKomunikator fills and
    // reads them; 013's schemas (Server/Xsd) are exported from these classes; the passed-through elements (Any) stand last, after the named ones. Codes chosen: SpravcePojisteniType 1-4 (the bodies of social
    // security: KlientId SO102-SO105), TypKlientaType, KanalIdType, AplikacniStatusKodType.

    public partial class IkreDpnPozadavekHlavickaType
    {
        public string KodSluzby;

        public PozadavekInfoType PozadavekInfo;

        [XmlAnyElement]
        public System.Xml.XmlElement[] Any;
    }

    public partial class KlientInfoType
    {
        public KlientInfoTypeOrganizaceInfo OrganizaceInfo;

        public TypKlientaType TypKlienta;

        [XmlAnyElement]
        public System.Xml.XmlElement[] Any;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class KlientInfoTypeOrganizaceInfo
    {
        public string NazevOrganizace;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class PozadavekInfoType
    {
        public DateTime Cas;

        public string DuvodUcel;

        public string Popis;

        public KanalIdType PozadovanyVystupniKanalId;

        public KanalIdType VstupniKanalId;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public enum TypKlientaType
    {
        IkreOrganizaceKlient = 0,
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public enum KanalIdType
    {
        IkrisPortal = 0,
    }

    /// <summary>Správce pojištění (služební orgán): Bezpečnostní sbory ČR 1, Ministerstvo obrany 2, Vězeňská služba 3, Generální ředitelství cel 4.</summary>
    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public enum SpravcePojisteniType
    {
        [XmlEnum("1")] BezpecnostniSbory = 1,
        [XmlEnum("2")] MinisterstvoObrany = 2,
        [XmlEnum("3")] VezenskaSluzba = 3,
        [XmlEnum("4")] GeneralniReditelstviCel = 4,
    }

    public partial class IkreDpnVratPodaniSOType
    {
        [XmlAttribute]
        public string verzeSluzby;

        public IkrDpnVratPodaniSOVstupDataType PozadavekData;

        [XmlAnyElement]
        public System.Xml.XmlElement[] Any;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class IkrDpnVratPodaniSOVstupDataType
    {
        public SpravcePojisteniType SpravcePojisteni;

        public StrankovaniType Strankovani;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class StrankovaniType
    {
        public string Start;

        public string Pocet;

        public TrideniType Trideni;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class TrideniType
    {
        public string Atribut;

        public bool Vzestupne;
    }

    public partial class IkreDpnVratPodaniSOOdpovedType
    {
        public AplikacniStatusType AplikacniStatus;

        [XmlAnyElement]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>Aplikační stav odpovědi: kód výsledku a jeho podrobnosti.</summary>
    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class AplikacniStatusType
    {
        public AplikacniStatusKodType VysledekKod;

        [XmlElement("VysledekDetail")]
        public VysledekDetailType[] VysledekDetail;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class VysledekDetailType
    {
        public string Popis;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public enum AplikacniStatusKodType
    {
        IkreVykonanoBezChybOznameni = 0,
    }
}
#pragma warning restore 1591
