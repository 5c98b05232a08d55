// NSESSS v4 (http://www.mvcr.cz/nsesss/v4) types that the generated file-plan classes of this part
// (SpisovyPlan.cs, DataClasses.cs) name but whose schema part is not shipped. Written in the XmlSerializer shape
// of the same schema's classes in 056 (Nsesss_2024, NsesssV3); members whose types no part of 004 holds are
// left out, since no code reads or sets these classes' members.
using System.Xml.Serialization;

namespace Telvovio.Adm.Interface
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tDatum
  {
    [XmlAttribute()]
    public System.DateTime datum { get; set; }

    [XmlIgnore()]
    public bool datumSpecified { get; set; }

    [XmlText(DataType = "date")]
    public System.DateTime Value { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlInclude(typeof(tManipulaceSeskupeni))]
  [XmlInclude(typeof(tManipulaceDokumentu))]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tManipulace
  {
    public tLogicky AnalogovyDokument { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tManipulaceSeskupeni : tManipulace
  {
    public tDatum DatumOtevreni { get; set; }

    public tDatum DatumUzavreni { get; set; }

    public string Umisteni { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tManipulaceSpisovyPlan
  {
    public tDatum DatumOtevreni { get; set; }

    public tDatum DatumUzavreni { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlInclude(typeof(tTrideniDokumentu))]
  [XmlInclude(typeof(tTrideniSoucasti))]
  [XmlInclude(typeof(tTrideniDilu))]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tTrideni
  {
    public string JednoduchySpisovyZnak { get; set; }

    public string PlneUrcenySpisovyZnak { get; set; }

    public string Oduvodneni { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tTrideniSoucasti : tTrideni
  {
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tPopis
  {
    public string Nazev { get; set; }

    public string Komentar { get; set; }

    [XmlArrayItem("KlicoveSlovo", IsNullable = false)]
    public string[] KlicovaSlova { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tPristupnost
  {
    public string JineOmezeni { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tPuvodSeskupeni
  {
    public tDatum DatumVytvoreni { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tKrizovyOdkaz
  {
    public tIdentifikator Identifikator { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tUzavreni
  {
    public tDatum Datum { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tSubjektExterni
  {
    [XmlElement("ElektronickyKontakt", typeof(string))]
    [XmlElement("IdentifikatorFyzickeOsoby", typeof(tIdentifikator))]
    [XmlElement("IdentifikatorOrganizace", typeof(tIdentifikator))]
    [XmlElement("NazevFyzickeOsoby", typeof(string))]
    [XmlElement("NazevOrganizace", typeof(string))]
    [XmlElement("OrganizacniUtvar", typeof(string))]
    [XmlElement("PostovniAdresa", typeof(string))]
    [XmlElement("PracovniPozice", typeof(string))]
    [XmlElement("SidloOrganizace", typeof(string))]
    [XmlChoiceIdentifier("ItemsElementName")]
    public object[] Items { get; set; }

    [XmlElement("ItemsElementName")]
    [XmlIgnore()]
    public ItemsChoiceType[] ItemsElementName { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tOsobaExterni
  {
    public tSubjektExterni Subjekt { get; set; }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tEvidencniUdajeVecneSkupiny
  {
    [XmlArrayItem("Identifikator", IsNullable = false)]
    public tIdentifikator[] Identifikace { get; set; }

    public tPopis Popis { get; set; }

    [XmlArrayItem("KrizovyOdkaz", IsNullable = false)]
    public tKrizovyOdkaz[] Souvislosti { get; set; }

    public tPristupnost Pristupnost { get; set; }

    [XmlArrayItem("Poznamka", IsNullable = false)]
    public string[] Poznamky { get; set; }

    public System.Xml.XmlElement JineUdaje { get; set; }

    public tPuvodSeskupeni Puvod { get; set; }

    public tVyrazovaniVecneSkupiny Vyrazovani { get; set; }

    public tManipulaceSeskupeni Manipulace { get; set; }
  }
}
