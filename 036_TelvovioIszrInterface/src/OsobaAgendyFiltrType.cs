namespace Telvovio.Iszr.Interface {
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaAgendyFiltr2Type))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ros:schemas:RosDotazyTypy:v1")]
public partial class OsobaAgendyFiltrType {
    
    private string kodAgendyField;
    
    private string kodOvmField;
    
    private string nazevOsobyField;
    
    private System.DateTime datumVznikuOpravneniField;
    
    private bool datumVznikuOpravneniFieldSpecified;
    
    private System.DateTime datumZanikuOpravneniField;
    
    private bool datumZanikuOpravneniFieldSpecified;
    
    private bool pozastaveniPreruseniField;
    
    private bool pozastaveniPreruseniFieldSpecified;
    
    private AdresaType adresaSidlaField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
    public string KodAgendy {
        get {
            return this.kodAgendyField;
        }
        set {
            this.kodAgendyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
    public string KodOvm {
        get {
            return this.kodOvmField;
        }
        set {
            this.kodOvmField = value;
        }
    }
    
    public string NazevOsoby {
        get {
            return this.nazevOsobyField;
        }
        set {
            this.nazevOsobyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DatumVznikuOpravneni {
        get {
            return this.datumVznikuOpravneniField;
        }
        set {
            this.datumVznikuOpravneniField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DatumVznikuOpravneniSpecified {
        get {
            return this.datumVznikuOpravneniFieldSpecified;
        }
        set {
            this.datumVznikuOpravneniFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DatumZanikuOpravneni {
        get {
            return this.datumZanikuOpravneniField;
        }
        set {
            this.datumZanikuOpravneniField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DatumZanikuOpravneniSpecified {
        get {
            return this.datumZanikuOpravneniFieldSpecified;
        }
        set {
            this.datumZanikuOpravneniFieldSpecified = value;
        }
    }
    
    public bool PozastaveniPreruseni {
        get {
            return this.pozastaveniPreruseniField;
        }
        set {
            this.pozastaveniPreruseniField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PozastaveniPreruseniSpecified {
        get {
            return this.pozastaveniPreruseniFieldSpecified;
        }
        set {
            this.pozastaveniPreruseniFieldSpecified = value;
        }
    }
    
    public AdresaType AdresaSidla {
        get {
            return this.adresaSidlaField;
        }
        set {
            this.adresaSidlaField = value;
        }
    }
}
}
