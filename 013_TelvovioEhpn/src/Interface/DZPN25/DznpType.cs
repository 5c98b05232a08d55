namespace Telvovio.Ehpn.Interface.DZPN25
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    // Message DZNP 2.5 (VREP, the employer's query on the sickness events of its employees): its schema is not in the
    // code, so it has the elements that the employer's requests fill (GEhpnKomunikator) and passes the rest through.

    [XmlRoot("DZNP", Namespace = GEhpnDZNP25Common.Ns)]
    public partial class DznpType
    {
        [XmlAttribute]
        public string verze;

        public ZamestnavatelType Zamestnavatel;

        /// <summary>Dotaz: VratDzNpDleCislaRozhodnuti (nové neschopenky podle čísla rozhodnutí) nebo VratDzNpZaObdobi (změny).</summary>
        [XmlElement("VratDzNpDleCislaRozhodnuti", typeof(VratDzNpDleCislaRozhodnutiType))]
        [XmlElement("VratDzNpZaObdobi", typeof(VratDzNpZaObdobiType))]
        public object Item;

        [XmlAnyElement]
        public XmlElement[] Any;
    }

    public partial class ZamestnavatelType
    {
        /// <summary>Variabilní symbol zaměstnavatele.</summary>
        public string VS;
    }

    public partial class VratDzNpDleCislaRozhodnutiType
    {
        [XmlElement("DzNpDleCislaRozhodnuti")]
        public VratDzNpDleCislaRozhodnutiTypeDzNpDleCislaRozhodnuti[] DzNpDleCislaRozhodnuti;
    }

    public partial class VratDzNpDleCislaRozhodnutiTypeDzNpDleCislaRozhodnuti
    {
        public string CisloRozhodnuti;

        public bool VracetZmeny;

        public OsobaType Osoba;
    }

    /// <summary>Osoba: rodné číslo, nebo příjmení a datum narození (Items a ItemsElementName jsou párovány pořadím).</summary>
    public partial class OsobaType
    {
        [XmlElement("RodneCislo", typeof(string))]
        [XmlElement("Prijmeni", typeof(string))]
        [XmlElement("DatumNarozeni", typeof(DateTime), DataType = "date")]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items;

        [XmlIgnore]
        public ItemsChoiceType1[] ItemsElementName;
    }

    [XmlType(IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        RodneCislo,
        Prijmeni,
        DatumNarozeni,
    }

    public partial class VratDzNpZaObdobiType
    {
        public ObdobiZmenType ObdobiZmen;
    }

    public partial class ObdobiZmenType
    {
        [XmlElement(DataType = "date")]
        public DateTime DatumOd;

        [XmlElement(DataType = "date")]
        public DateTime DatumDo;
    }
}
