namespace Telvovio.Iszr.Interface {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ros:schemas:RosDotazyData:v2")]
[System.Xml.Serialization.XmlRootAttribute("RosCtiPodleUdajuData", Namespace="urn:cz:isvs:ros:schemas:RosDotazyData:v2", IsNullable=false)]
public partial class RosCtiPodleUdajuDataType {
    
    private int maximalniPocetField;
    
    private bool maximalniPocetFieldSpecified;
    
    private int icoField;
    
    private bool icoFieldSpecified;
    
    private DatovaSchrankaFiltrType datovaSchrankaField;
    
    private int kodPravniFormyField;
    
    private bool kodPravniFormyFieldSpecified;
    
    private int kodPravnihoStavuField;
    
    private bool kodPravnihoStavuFieldSpecified;
    
    private bool verejnaProspesnostField;
    
    private bool verejnaProspesnostFieldSpecified;
    
    private StatutarniOrganFiltrType statutarniOrganField;
    
    private AngazovanaOsobaFiltrType likvidatorField;
    
    private AngazovanaOsobaFiltrType opatrovnikField;
    
    private AngazovanaOsobaFiltrType nucenySpravceField;
    
    private AngazovanaOsobaFiltrType insolvencniSpravceField;
    
    private ProvozovnaFiltrType provozovnaField;
    
    private OsobaAgendyFiltrType osobaAgendyField;
    
    private FoFiltrType foField;
    
    private bool znepristupniLogField;
    
    private bool znepristupniLogFieldSpecified;
    
    public int MaximalniPocet {
        get {
            return this.maximalniPocetField;
        }
        set {
            this.maximalniPocetField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaximalniPocetSpecified {
        get {
            return this.maximalniPocetFieldSpecified;
        }
        set {
            this.maximalniPocetFieldSpecified = value;
        }
    }
    
    public int Ico {
        get {
            return this.icoField;
        }
        set {
            this.icoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IcoSpecified {
        get {
            return this.icoFieldSpecified;
        }
        set {
            this.icoFieldSpecified = value;
        }
    }
    
    public DatovaSchrankaFiltrType DatovaSchranka {
        get {
            return this.datovaSchrankaField;
        }
        set {
            this.datovaSchrankaField = value;
        }
    }
    
    public int KodPravniFormy {
        get {
            return this.kodPravniFormyField;
        }
        set {
            this.kodPravniFormyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KodPravniFormySpecified {
        get {
            return this.kodPravniFormyFieldSpecified;
        }
        set {
            this.kodPravniFormyFieldSpecified = value;
        }
    }
    
    public int KodPravnihoStavu {
        get {
            return this.kodPravnihoStavuField;
        }
        set {
            this.kodPravnihoStavuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KodPravnihoStavuSpecified {
        get {
            return this.kodPravnihoStavuFieldSpecified;
        }
        set {
            this.kodPravnihoStavuFieldSpecified = value;
        }
    }
    
    public bool VerejnaProspesnost {
        get {
            return this.verejnaProspesnostField;
        }
        set {
            this.verejnaProspesnostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VerejnaProspesnostSpecified {
        get {
            return this.verejnaProspesnostFieldSpecified;
        }
        set {
            this.verejnaProspesnostFieldSpecified = value;
        }
    }
    
    public StatutarniOrganFiltrType StatutarniOrgan {
        get {
            return this.statutarniOrganField;
        }
        set {
            this.statutarniOrganField = value;
        }
    }
    
    public AngazovanaOsobaFiltrType Likvidator {
        get {
            return this.likvidatorField;
        }
        set {
            this.likvidatorField = value;
        }
    }
    
    public AngazovanaOsobaFiltrType Opatrovnik {
        get {
            return this.opatrovnikField;
        }
        set {
            this.opatrovnikField = value;
        }
    }
    
    public AngazovanaOsobaFiltrType NucenySpravce {
        get {
            return this.nucenySpravceField;
        }
        set {
            this.nucenySpravceField = value;
        }
    }
    
    public AngazovanaOsobaFiltrType InsolvencniSpravce {
        get {
            return this.insolvencniSpravceField;
        }
        set {
            this.insolvencniSpravceField = value;
        }
    }
    
    public ProvozovnaFiltrType Provozovna {
        get {
            return this.provozovnaField;
        }
        set {
            this.provozovnaField = value;
        }
    }
    
    public OsobaAgendyFiltrType OsobaAgendy {
        get {
            return this.osobaAgendyField;
        }
        set {
            this.osobaAgendyField = value;
        }
    }
    
    public FoFiltrType Fo {
        get {
            return this.foField;
        }
        set {
            this.foField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool znepristupniLog {
        get {
            return this.znepristupniLogField;
        }
        set {
            this.znepristupniLogField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool znepristupniLogSpecified {
        get {
            return this.znepristupniLogFieldSpecified;
        }
        set {
            this.znepristupniLogFieldSpecified = value;
        }
    }
}
}
