using System;

namespace Telvovio.Iszr.Interface {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObecPolozky:v2")]
public partial class ObecPolozkyType {
    
    private bool vsechnyInformaceField;

    private bool vsechnyInformaceFieldSpecified;

    private bool kodField;

    private bool kodFieldSpecified;

    private bool nazevField;

    private bool nazevFieldSpecified;

    private bool nespravnyField;

    private bool nespravnyFieldSpecified;

    private bool statusKodField;

    private bool statusKodFieldSpecified;

    private OkresPolozkyBaseType okresField;

    private PouPolozkyBaseType pouField;

    private bool platiOdField;

    private bool platiOdFieldSpecified;

    private bool idTransakceField;

    private bool idTransakceFieldSpecified;

    private bool globalniIdNavrhuZmenyField;

    private bool globalniIdNavrhuZmenyFieldSpecified;

    private bool mluvnickeCharakteristikyField;

    private bool mluvnickeCharakteristikyFieldSpecified;

    private bool vlajkaTextField;

    private bool vlajkaTextFieldSpecified;

    private bool vlajkaObrazekField;

    private bool vlajkaObrazekFieldSpecified;

    private bool znakTextField;

    private bool znakTextFieldSpecified;

    private bool znakObrazekField;

    private bool znakObrazekFieldSpecified;

    private bool cleneniSMRozsahKodField;

    private bool cleneniSMRozsahKodFieldSpecified;

    private bool cleneniSMTypKodField;

    private bool cleneniSMTypKodFieldSpecified;

    private bool nutsLauField;

    private bool nutsLauFieldSpecified;

    private bool definicniBodField;

    private bool definicniBodFieldSpecified;

    private bool hraniceField;

    private bool hraniceFieldSpecified;

    private bool datumVznikuField;

    private bool datumVznikuFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObecPolozkyBase:v2")]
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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObecPolozkyBase:v2")]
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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObecPolozkyBase:v2")]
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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObecPolozkyBase:v2")]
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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObecPolozkyBase:v2")]
    public bool StatusKod {
        get {
            return this.statusKodField;
        }
        set {
            this.statusKodField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StatusKodSpecified {
        get {
            return this.statusKodFieldSpecified;
        }
        set {
            this.statusKodFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObecPolozkyBase:v2")]
    public OkresPolozkyBaseType Okres {
        get {
            return this.okresField;
        }
        set {
            this.okresField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ObecPolozkyBase:v2")]
    public PouPolozkyBaseType Pou {
        get {
            return this.pouField;
        }
        set {
            this.pouField = value;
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
    public bool MluvnickeCharakteristiky {
        get {
            return this.mluvnickeCharakteristikyField;
        }
        set {
            this.mluvnickeCharakteristikyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MluvnickeCharakteristikySpecified {
        get {
            return this.mluvnickeCharakteristikyFieldSpecified;
        }
        set {
            this.mluvnickeCharakteristikyFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool VlajkaText {
        get {
            return this.vlajkaTextField;
        }
        set {
            this.vlajkaTextField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VlajkaTextSpecified {
        get {
            return this.vlajkaTextFieldSpecified;
        }
        set {
            this.vlajkaTextFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool VlajkaObrazek {
        get {
            return this.vlajkaObrazekField;
        }
        set {
            this.vlajkaObrazekField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VlajkaObrazekSpecified {
        get {
            return this.vlajkaObrazekFieldSpecified;
        }
        set {
            this.vlajkaObrazekFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool ZnakText {
        get {
            return this.znakTextField;
        }
        set {
            this.znakTextField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ZnakTextSpecified {
        get {
            return this.znakTextFieldSpecified;
        }
        set {
            this.znakTextFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool ZnakObrazek {
        get {
            return this.znakObrazekField;
        }
        set {
            this.znakObrazekField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ZnakObrazekSpecified {
        get {
            return this.znakObrazekFieldSpecified;
        }
        set {
            this.znakObrazekFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool CleneniSMRozsahKod {
        get {
            return this.cleneniSMRozsahKodField;
        }
        set {
            this.cleneniSMRozsahKodField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CleneniSMRozsahKodSpecified {
        get {
            return this.cleneniSMRozsahKodFieldSpecified;
        }
        set {
            this.cleneniSMRozsahKodFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool CleneniSMTypKod {
        get {
            return this.cleneniSMTypKodField;
        }
        set {
            this.cleneniSMTypKodField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CleneniSMTypKodSpecified {
        get {
            return this.cleneniSMTypKodFieldSpecified;
        }
        set {
            this.cleneniSMTypKodFieldSpecified = value;
        }
    }

    /// <remarks/>
    public bool NutsLau {
        get {
            return this.nutsLauField;
        }
        set {
            this.nutsLauField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NutsLauSpecified {
        get {
            return this.nutsLauFieldSpecified;
        }
        set {
            this.nutsLauFieldSpecified = value;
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
