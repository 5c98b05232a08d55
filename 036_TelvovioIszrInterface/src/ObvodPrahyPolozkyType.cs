using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObvodPrahyPolozky:v2")]
public partial class ObvodPrahyPolozkyType {
    
    private bool vsechnyInformaceField;

    private bool vsechnyInformaceFieldSpecified;

    private bool kodField;

    private bool kodFieldSpecified;

    private bool nazevField;

    private bool nazevFieldSpecified;

    private bool nespravnyField;

    private bool nespravnyFieldSpecified;

    private ObecPolozkyBaseType obecField;

    private bool platiOdField;

    private bool platiOdFieldSpecified;

    private bool idTransakceField;

    private bool idTransakceFieldSpecified;

    private bool globalniIdNavrhuZmenyField;

    private bool globalniIdNavrhuZmenyFieldSpecified;

    private bool definicniBodField;

    private bool definicniBodFieldSpecified;

    private bool hraniceField;

    private bool hraniceFieldSpecified;

    private bool datumVznikuField;

    private bool datumVznikuFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObvodPrahyPolozkyBase:v2")]
    public bool VsechnyInformace {
        get {
            return this.vsechnyInformaceField;
        }
        set {
            this.vsechnyInformaceField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VsechnyInformaceSpecified {
        get {
            return this.vsechnyInformaceFieldSpecified;
        }
        set {
            this.vsechnyInformaceFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObvodPrahyPolozkyBase:v2")]
    public bool Kod {
        get {
            return this.kodField;
        }
        set {
            this.kodField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KodSpecified {
        get {
            return this.kodFieldSpecified;
        }
        set {
            this.kodFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObvodPrahyPolozkyBase:v2")]
    public bool Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NazevSpecified {
        get {
            return this.nazevFieldSpecified;
        }
        set {
            this.nazevFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObvodPrahyPolozkyBase:v2")]
    public bool Nespravny {
        get {
            return this.nespravnyField;
        }
        set {
            this.nespravnyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NespravnySpecified {
        get {
            return this.nespravnyFieldSpecified;
        }
        set {
            this.nespravnyFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObvodPrahyPolozkyBase:v2")]
    public ObecPolozkyBaseType Obec {
        get {
            return this.obecField;
        }
        set {
            this.obecField = value;
        }
    }

    /// <remarks/>
    public bool PlatiOd {
        get {
            return this.platiOdField;
        }
        set {
            this.platiOdField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PlatiOdSpecified {
        get {
            return this.platiOdFieldSpecified;
        }
        set {
            this.platiOdFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool IdTransakce {
        get {
            return this.idTransakceField;
        }
        set {
            this.idTransakceField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IdTransakceSpecified {
        get {
            return this.idTransakceFieldSpecified;
        }
        set {
            this.idTransakceFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool GlobalniIdNavrhuZmeny {
        get {
            return this.globalniIdNavrhuZmenyField;
        }
        set {
            this.globalniIdNavrhuZmenyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GlobalniIdNavrhuZmenySpecified {
        get {
            return this.globalniIdNavrhuZmenyFieldSpecified;
        }
        set {
            this.globalniIdNavrhuZmenyFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool DefinicniBod {
        get {
            return this.definicniBodField;
        }
        set {
            this.definicniBodField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DefinicniBodSpecified {
        get {
            return this.definicniBodFieldSpecified;
        }
        set {
            this.definicniBodFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool Hranice {
        get {
            return this.hraniceField;
        }
        set {
            this.hraniceField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HraniceSpecified {
        get {
            return this.hraniceFieldSpecified;
        }
        set {
            this.hraniceFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool DatumVzniku {
        get {
            return this.datumVznikuField;
        }
        set {
            this.datumVznikuField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DatumVznikuSpecified {
        get {
            return this.datumVznikuFieldSpecified;
        }
        set {
            this.datumVznikuFieldSpecified = value;
        }
    }
}
}
