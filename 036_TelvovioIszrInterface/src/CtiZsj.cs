using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZsjGML:v2")]
[System.Xml.Serialization.XmlRootAttribute("Zsj", Namespace="urn:cz:isvs:ruian:schemas:CtiZsj:v2", IsNullable=false)]
public class ZsjGMLType : AbstractFeatureType {
    
    private int kodField;
    
    private bool kodFieldSpecified;
    
    private string nazevField;
    
    private bool nespravnyField;
    
    private bool nespravnyFieldSpecified;
    
    private KatastralniUzemiType katastralniUzemiField;
    
    private System.DateTime platiOdField;
    
    private bool platiOdFieldSpecified;
    
    private long idTransakceField;
    
    private bool idTransakceFieldSpecified;
    
    private long globalniIdNavrhuZmenyField;
    
    private bool globalniIdNavrhuZmenyFieldSpecified;
    
    private MluvnickeCharakteristikyType mluvnickeCharakteristikyField;
    
    private long vymeraField;
    
    private bool vymeraFieldSpecified;
    
    private int charakterZsjKodField;
    
    private bool charakterZsjKodFieldSpecified;
    
    private GeometrieZsjType geometrieField;
    
    private NespravnyUdajType[] nespravneUdajeField;
    
    private System.DateTime datumVznikuField;
    
    private bool datumVznikuFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Zsj:v2")]
    public int Kod {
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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Zsj:v2")]
    public string Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Zsj:v2")]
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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:Zsj:v2")]
    public KatastralniUzemiType KatastralniUzemi {
        get {
            return this.katastralniUzemiField;
        }
        set {
            this.katastralniUzemiField = value;
        }
    }

    /// <remarks/>
    public System.DateTime PlatiOd {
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
    public long IdTransakce {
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
    public long GlobalniIdNavrhuZmeny {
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
    public MluvnickeCharakteristikyType MluvnickeCharakteristiky {
        get {
            return this.mluvnickeCharakteristikyField;
        }
        set {
            this.mluvnickeCharakteristikyField = value;
        }
    }

    /// <remarks/>
    public long Vymera {
        get {
            return this.vymeraField;
        }
        set {
            this.vymeraField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VymeraSpecified {
        get {
            return this.vymeraFieldSpecified;
        }
        set {
            this.vymeraFieldSpecified = value;
        }
    }

    /// <remarks/>
    public int CharakterZsjKod {
        get {
            return this.charakterZsjKodField;
        }
        set {
            this.charakterZsjKodField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CharakterZsjKodSpecified {
        get {
            return this.charakterZsjKodFieldSpecified;
        }
        set {
            this.charakterZsjKodFieldSpecified = value;
        }
    }

    /// <remarks/>
    public GeometrieZsjType Geometrie {
        get {
            return this.geometrieField;
        }
        set {
            this.geometrieField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("NespravnyUdaj", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
    public NespravnyUdajType[] NespravneUdaje {
        get {
            return this.nespravneUdajeField;
        }
        set {
            this.nespravneUdajeField = value;
        }
    }

    /// <remarks/>
    public System.DateTime DatumVzniku {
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v2")]
[System.Xml.Serialization.XmlRootAttribute("KatastralniUzemi", Namespace="urn:cz:isvs:ruian:schemas:KatastralniUzemi:v2", IsNullable=false)]
public class KatastralniUzemiType {
    
    private int kodField;
    
    private bool kodFieldSpecified;
    
    private string nazevField;
    
    private bool nespravnyField;
    
    private bool nespravnyFieldSpecified;
    
    private bool existujeDigitalniMapaField;
    
    private bool existujeDigitalniMapaFieldSpecified;
    
    private ObecType obecField;
    
    /// <remarks/>
    public int Kod {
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
    public string Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }
    
    /// <remarks/>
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
    public bool ExistujeDigitalniMapa {
        get {
            return this.existujeDigitalniMapaField;
        }
        set {
            this.existujeDigitalniMapaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExistujeDigitalniMapaSpecified {
        get {
            return this.existujeDigitalniMapaFieldSpecified;
        }
        set {
            this.existujeDigitalniMapaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public ObecType Obec {
        get {
            return this.obecField;
        }
        set {
            this.obecField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:Obec:v2")]
[System.Xml.Serialization.XmlRootAttribute("Obec", Namespace="urn:cz:isvs:ruian:schemas:Obec:v2", IsNullable=false)]
public class ObecType {
    
    private int kodField;
    
    private bool kodFieldSpecified;
    
    private string nazevField;
    
    private bool nespravnyField;
    
    private bool nespravnyFieldSpecified;
    
    private int statusKodField;
    
    private bool statusKodFieldSpecified;
    
    private OkresType okresField;
    
    private PouType pouField;
    
    /// <remarks/>
    public int Kod {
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
    public string Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }
    
    /// <remarks/>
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
    public int StatusKod {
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
    public OkresType Okres {
        get {
            return this.okresField;
        }
        set {
            this.okresField = value;
        }
    }
    
    /// <remarks/>
    public PouType Pou {
        get {
            return this.pouField;
        }
        set {
            this.pouField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:Okres:v2")]
[System.Xml.Serialization.XmlRootAttribute("Okres", Namespace="urn:cz:isvs:ruian:schemas:Okres:v2", IsNullable=false)]
public class OkresType {
    
    private int kodField;
    
    private bool kodFieldSpecified;
    
    private string nazevField;
    
    private bool nespravnyField;
    
    private bool nespravnyFieldSpecified;
    
    private VuscType vuscField;
    
    /// <remarks/>
    public int Kod {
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
    public string Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }
    
    /// <remarks/>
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
    public VuscType Vusc {
        get {
            return this.vuscField;
        }
        set {
            this.vuscField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:Vusc:v2")]
[System.Xml.Serialization.XmlRootAttribute("Vusc", Namespace="urn:cz:isvs:ruian:schemas:Vusc:v2", IsNullable=false)]
public class VuscType {
    
    private int kodField;
    
    private bool kodFieldSpecified;
    
    private string nazevField;
    
    private bool nespravnyField;
    
    private bool nespravnyFieldSpecified;
    
    private RegionSoudrznostiType regionSoudrznostiField;
    
    /// <remarks/>
    public int Kod {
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
    public string Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }
    
    /// <remarks/>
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
    public RegionSoudrznostiType RegionSoudrznosti {
        get {
            return this.regionSoudrznostiField;
        }
        set {
            this.regionSoudrznostiField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:RegionSoudrznosti:v2")]
[System.Xml.Serialization.XmlRootAttribute("RegionSoudrznosti", Namespace="urn:cz:isvs:ruian:schemas:RegionSoudrznosti:v2", IsNullable=false)]
public class RegionSoudrznostiType {
    
    private int kodField;
    
    private bool kodFieldSpecified;
    
    private string nazevField;
    
    private bool nespravnyField;
    
    private bool nespravnyFieldSpecified;
    
    private StatType statField;
    
    /// <remarks/>
    public int Kod {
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
    public string Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }
    
    /// <remarks/>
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
    public StatType Stat {
        get {
            return this.statField;
        }
        set {
            this.statField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:Stat:v2")]
[System.Xml.Serialization.XmlRootAttribute("Stat", Namespace="urn:cz:isvs:ruian:schemas:Stat:v2", IsNullable=false)]
public class StatType {
    
    private int kodField;
    
    private bool kodFieldSpecified;
    
    private string nazevField;
    
    private bool nespravnyField;
    
    private bool nespravnyFieldSpecified;
    
    /// <remarks/>
    public int Kod {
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
    public string Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }
    
    /// <remarks/>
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:Pou:v2")]
[System.Xml.Serialization.XmlRootAttribute("Pou", Namespace="urn:cz:isvs:ruian:schemas:Pou:v2", IsNullable=false)]
public class PouType {
    
    private int kodField;
    
    private bool kodFieldSpecified;
    
    private string nazevField;
    
    private bool nespravnyField;
    
    private bool nespravnyFieldSpecified;
    
    private int spravniObecKodField;
    
    private bool spravniObecKodFieldSpecified;
    
    private OrpType orpField;
    
    /// <remarks/>
    public int Kod {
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
    public string Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }
    
    /// <remarks/>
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
    public int SpravniObecKod {
        get {
            return this.spravniObecKodField;
        }
        set {
            this.spravniObecKodField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpravniObecKodSpecified {
        get {
            return this.spravniObecKodFieldSpecified;
        }
        set {
            this.spravniObecKodFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public OrpType Orp {
        get {
            return this.orpField;
        }
        set {
            this.orpField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:Orp:v2")]
[System.Xml.Serialization.XmlRootAttribute("Orp", Namespace="urn:cz:isvs:ruian:schemas:Orp:v2", IsNullable=false)]
public class OrpType {
    
    private int kodField;
    
    private bool kodFieldSpecified;
    
    private string nazevField;
    
    private bool nespravnyField;
    
    private bool nespravnyFieldSpecified;
    
    private int spravniObecKodField;
    
    private bool spravniObecKodFieldSpecified;
    
    private OkresType okresField;
    
    /// <remarks/>
    public int Kod {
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
    public string Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }
    
    /// <remarks/>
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
    public int SpravniObecKod {
        get {
            return this.spravniObecKodField;
        }
        set {
            this.spravniObecKodField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpravniObecKodSpecified {
        get {
            return this.spravniObecKodFieldSpecified;
        }
        set {
            this.spravniObecKodFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public OkresType Okres {
        get {
            return this.okresField;
        }
        set {
            this.okresField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1")]
public class MluvnickeCharakteristikyType {
    
    private string pad2Field;
    
    private string pad3Field;
    
    private string pad4Field;
    
    private string pad5Field;
    
    private string pad6Field;
    
    private string pad7Field;
    
    /// <remarks/>
    public string Pad2 {
        get {
            return this.pad2Field;
        }
        set {
            this.pad2Field = value;
        }
    }
    
    /// <remarks/>
    public string Pad3 {
        get {
            return this.pad3Field;
        }
        set {
            this.pad3Field = value;
        }
    }
    
    /// <remarks/>
    public string Pad4 {
        get {
            return this.pad4Field;
        }
        set {
            this.pad4Field = value;
        }
    }
    
    /// <remarks/>
    public string Pad5 {
        get {
            return this.pad5Field;
        }
        set {
            this.pad5Field = value;
        }
    }
    
    /// <remarks/>
    public string Pad6 {
        get {
            return this.pad6Field;
        }
        set {
            this.pad6Field = value;
        }
    }
    
    /// <remarks/>
    public string Pad7 {
        get {
            return this.pad7Field;
        }
        set {
            this.pad7Field = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZsjGML:v2")]
public class GeometrieZsjType {
    
    private MultiPointPropertyType definicniBodField;
    
    private HraniceZsjType hraniceField;
    
    /// <remarks/>
    public MultiPointPropertyType DefinicniBod {
        get {
            return this.definicniBodField;
        }
        set {
            this.definicniBodField = value;
        }
    }
    
    /// <remarks/>
    public HraniceZsjType Hranice {
        get {
            return this.hraniceField;
        }
        set {
            this.hraniceField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZsjGML:v2")]
public class HraniceZsjType : MultiSurfacePropertyType {
    
    private StupenGeneralizaceType stupenGeneralizaceField;
    
    /// <remarks/>
    public StupenGeneralizaceType StupenGeneralizace {
        get {
            return this.stupenGeneralizaceField;
        }
        set {
            this.stupenGeneralizaceField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml/3.2")]
[System.Xml.Serialization.XmlRootAttribute("multiCoverage", Namespace="http://www.opengis.net/gml/3.2", IsNullable=false)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceZsjType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceVuscType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceVolebniOkrsekType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceStavebniObjektType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceStatType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceSpravniObvodType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceRegionType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HranicePouType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceParcelaOmpvType1))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceParcelaOmpvType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceOrpType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceOkresType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceObvodPrahyType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceObecType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceMomcType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceKrajType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceKatastralniUzemiType1))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(HraniceKatastralniUzemiType))]
public class MultiSurfacePropertyType {
    
    private MultiSurfaceType multiSurfaceField;
    
    private string nilReasonField;
    
    private string remoteSchemaField;
    
    private bool ownsField;
    
    public MultiSurfacePropertyType() {
        this.ownsField = false;
    }
    
    /// <remarks/>
    public MultiSurfaceType MultiSurface {
        get {
            return this.multiSurfaceField;
        }
        set {
            this.multiSurfaceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string nilReason {
        get {
            return this.nilReasonField;
        }
        set {
            this.nilReasonField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="anyURI")]
    public string remoteSchema {
        get {
            return this.remoteSchemaField;
        }
        set {
            this.remoteSchemaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool owns {
        get {
            return this.ownsField;
        }
        set {
            this.ownsField = value;
        }
    }
}
}
