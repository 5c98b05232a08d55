#pragma warning disable 1591
namespace Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO
{
    using System;
    using System.Xml.Serialization;

    // The request header's members (client, organisation, request info) and the request data (the insurance administrator), as GEhpnKomunikator fills and
    // reads them; 013's schemas (Server/Xsd) are exported from these classes; the passed-through elements (Any) stand last, after the named ones. Codes chosen: SpravcePojisteniType 1-4 (the bodies of social
    // security: KlientId SO102-SO105), TypKlientaType, KanalIdType.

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

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public partial class KlientInfoTypeOrganizaceInfo
    {
        public string NazevOrganizace;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public partial class PozadavekInfoType
    {
        public DateTime Cas;

        public string DuvodUcel;

        public string Popis;

        public KanalIdType PozadovanyVystupniKanalId;

        public KanalIdType VstupniKanalId;
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public enum TypKlientaType
    {
        IkreOrganizaceKlient = 0,
    }

    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public enum KanalIdType
    {
        IkrisPortal = 0,
    }

    /// <summary>Správce pojištění (služební orgán): Bezpečnostní sbory ČR 1, Ministerstvo obrany 2, Vězeňská služba 3, Generální ředitelství cel 4.</summary>
    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public enum SpravcePojisteniType
    {
        [XmlEnum("1")] BezpecnostniSbory = 1,
        [XmlEnum("2")] MinisterstvoObrany = 2,
        [XmlEnum("3")] VezenskaSluzba = 3,
        [XmlEnum("4")] GeneralniReditelstviCel = 4,
    }

    public partial class IkreDpnInfoOPrevzetiPodaniSOType
    {
        [XmlAttribute]
        public string verzeSluzby;

        public IkreDpnInfoOPrevzetiPodaniSOVstupDataType PozadavekData;

        [XmlAnyElement]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>Data požadavku: správce pojištění; převzatá podání přecházejí jako prvky.</summary>
    [XmlType(Namespace = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public partial class IkreDpnInfoOPrevzetiPodaniSOVstupDataType
    {
        public SpravcePojisteniType SpravcePojisteni;

        [XmlAnyElement]
        public System.Xml.XmlElement[] Any;
    }
}
#pragma warning restore 1591
