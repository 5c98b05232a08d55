using System.Xml.Serialization;

namespace Telvovio.Adm.Interface
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlType(AnonymousType = true, Namespace = "http://www.mvcr.cz/nsesss/v4")]
  [XmlRootAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4", IsNullable = false)]
  public class SpisovyPlan
  {

    private tIdentifikator identifikatorField;

    private string nazevField;

    private string komentarField;

    private tManipulaceSpisovyPlan manipulaceField;

    private tOsobaExterni vydavatelField;

    private tPlanVecnaSkupina[] planVecnaSkupinaField;

    private string idField;

    public tIdentifikator Identifikator
    {
      get
      {
        return this.identifikatorField;
      }
      set
      {
        this.identifikatorField = value;
      }
    }

    public string Nazev
    {
      get
      {
        return this.nazevField;
      }
      set
      {
        this.nazevField = value;
      }
    }

    public string Komentar
    {
      get
      {
        return this.komentarField;
      }
      set
      {
        this.komentarField = value;
      }
    }

    public tManipulaceSpisovyPlan Manipulace
    {
      get
      {
        return this.manipulaceField;
      }
      set
      {
        this.manipulaceField = value;
      }
    }

    public tOsobaExterni Vydavatel
    {
      get
      {
        return this.vydavatelField;
      }
      set
      {
        this.vydavatelField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("PlanVecnaSkupina")]
    public tPlanVecnaSkupina[] PlanVecnaSkupina
    {
      get
      {
        return this.planVecnaSkupinaField;
      }
      set
      {
        this.planVecnaSkupinaField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
    public string ID
    {
      get
      {
        return this.idField;
      }
      set
      {
        this.idField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tIdentifikator
  {

    private string zdrojField;

    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string zdroj
    {
      get
      {
        return this.zdrojField;
      }
      set
      {
        this.zdrojField = value;
      }
    }

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
    {
      get
      {
        return this.valueField;
      }
      set
      {
        this.valueField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tVyrazovaniSoucasti
  {

    private tSkartacniRezim skartacniRezimField;

    public tSkartacniRezim SkartacniRezim
    {
      get
      {
        return this.skartacniRezimField;
      }
      set
      {
        this.skartacniRezimField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tSkartacniRezim
  {

    private tIdentifikator identifikatorField;

    private string nazevField;

    private string komentarField;

    private string oduvodneniField;

    private tSkartacniZnak skartacniZnakField;

    private string itemField;

    private ItemChoiceType itemElementNameField;

    private string spousteciUdalostField;

    private string kontrolaLhutaField;

    public tIdentifikator Identifikator
    {
      get
      {
        return this.identifikatorField;
      }
      set
      {
        this.identifikatorField = value;
      }
    }

    public string Nazev
    {
      get
      {
        return this.nazevField;
      }
      set
      {
        this.nazevField = value;
      }
    }

    public string Komentar
    {
      get
      {
        return this.komentarField;
      }
      set
      {
        this.komentarField = value;
      }
    }

    public string Oduvodneni
    {
      get
      {
        return this.oduvodneniField;
      }
      set
      {
        this.oduvodneniField = value;
      }
    }

    public tSkartacniZnak SkartacniZnak
    {
      get
      {
        return this.skartacniZnakField;
      }
      set
      {
        this.skartacniZnakField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute("RokVyrazeni", typeof(string), DataType = "gYear")]
    [System.Xml.Serialization.XmlElementAttribute("SkartacniLhuta", typeof(string), DataType = "integer")]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public string Item
    {
      get
      {
        return this.itemField;
      }
      set
      {
        this.itemField = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType ItemElementName
    {
      get
      {
        return this.itemElementNameField;
      }
      set
      {
        this.itemElementNameField = value;
      }
    }

    public string SpousteciUdalost
    {
      get
      {
        return this.spousteciUdalostField;
      }
      set
      {
        this.spousteciUdalostField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string KontrolaLhuta
    {
      get
      {
        return this.kontrolaLhutaField;
      }
      set
      {
        this.kontrolaLhutaField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tMaterskaEntitaSpisu
  {

    private tVecnaSkupina vecnaSkupinaField;

    public tVecnaSkupina VecnaSkupina
    {
      get
      {
        return this.vecnaSkupinaField;
      }
      set
      {
        this.vecnaSkupinaField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlType(Namespace = "http://www.mvcr.cz/nsesss/v4")]
  public class tVecnaSkupina
  {

    private tEvidencniUdajeVecneSkupiny evidencniUdajeField;

    private string idField;

    public tEvidencniUdajeVecneSkupiny EvidencniUdaje
    {
      get
      {
        return this.evidencniUdajeField;
      }
      set
      {
        this.evidencniUdajeField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
    public string ID
    {
      get
      {
        return this.idField;
      }
      set
      {
        this.idField = value;
      }
    }
  }
}
