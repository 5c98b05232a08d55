namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
[System.Xml.Serialization.XmlRootAttribute("RppVypisAgendu7DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
public partial class RppVypisAgendu7DataResponseType : RppDotazyDataResponseAbstractType {
    
    private string kodAgendyField;
    
    private string nazevField;
    
    private System.DateTime datumVznikuField;
    
    private bool datumVznikuFieldSpecified;
    
    private System.DateTime datumZanikuField;
    
    private bool datumZanikuFieldSpecified;
    
    private bool maSluzbyVsField;
    
    private bool maSluzbyVsFieldSpecified;
    
    private bool maUdajeField;
    
    private bool maUdajeFieldSpecified;
    
    private string registrujiciOvmField;
    
    private UstanoveniPpType[] seznamUstanoveniField;
    
    private string[] seznamPovolenychOvmField;
    
    private string[] seznamPovolenychSpuuField;
    
    private string[] seznamPovolenychKatOvmField;
    
    private string[] seznamPovolenychKatSpuuField;
    
    private StatutOvmType[] seznamStatutuPovolenychOvmField;
    
    private PrurezCinnost7Type[] seznamPrurezovychCinnostiField;
    
    private Cinnost7Type[] seznamCinnostiField;
    
    private Role6Type[] seznamRoliField;
    
    private RoleGlIs6Type[] seznamRoliGlIsField;
    
    private ObjektUdaj7Type[] seznamObjektuSubjektuUdajuField;
    
    private SluzbaVs7Type[] seznamSluzebVSField;
    
    private Opravneni7Type[] seznamOpravneniPristupuField;
    
    private StavRppType stavPpField;
    
    private bool stavPpFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
    public string KodAgendy {
        get {
            return this.kodAgendyField;
        }
        set {
            this.kodAgendyField = value;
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
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DatumZaniku {
        get {
            return this.datumZanikuField;
        }
        set {
            this.datumZanikuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DatumZanikuSpecified {
        get {
            return this.datumZanikuFieldSpecified;
        }
        set {
            this.datumZanikuFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public bool MaSluzbyVs {
        get {
            return this.maSluzbyVsField;
        }
        set {
            this.maSluzbyVsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaSluzbyVsSpecified {
        get {
            return this.maSluzbyVsFieldSpecified;
        }
        set {
            this.maSluzbyVsFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public bool MaUdaje {
        get {
            return this.maUdajeField;
        }
        set {
            this.maUdajeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaUdajeSpecified {
        get {
            return this.maUdajeFieldSpecified;
        }
        set {
            this.maUdajeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
    public string RegistrujiciOvm {
        get {
            return this.registrujiciOvmField;
        }
        set {
            this.registrujiciOvmField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
    public UstanoveniPpType[] SeznamUstanoveni {
        get {
            return this.seznamUstanoveniField;
        }
        set {
            this.seznamUstanoveniField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOvm", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", DataType="NMTOKEN", IsNullable=false)]
    public string[] SeznamPovolenychOvm {
        get {
            return this.seznamPovolenychOvmField;
        }
        set {
            this.seznamPovolenychOvmField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("PovolenySpuu", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", DataType="NMTOKEN", IsNullable=false)]
    public string[] SeznamPovolenychSpuu {
        get {
            return this.seznamPovolenychSpuuField;
        }
        set {
            this.seznamPovolenychSpuuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("KodKategorieOvm", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
    public string[] SeznamPovolenychKatOvm {
        get {
            return this.seznamPovolenychKatOvmField;
        }
        set {
            this.seznamPovolenychKatOvmField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("KodKategorieSpuu", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
    public string[] SeznamPovolenychKatSpuu {
        get {
            return this.seznamPovolenychKatSpuuField;
        }
        set {
            this.seznamPovolenychKatSpuuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("StatutPovoleneOvm", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
    public StatutOvmType[] SeznamStatutuPovolenychOvm {
        get {
            return this.seznamStatutuPovolenychOvmField;
        }
        set {
            this.seznamStatutuPovolenychOvmField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("PrurezovaCinnost", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
    public PrurezCinnost7Type[] SeznamPrurezovychCinnosti {
        get {
            return this.seznamPrurezovychCinnostiField;
        }
        set {
            this.seznamPrurezovychCinnostiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Cinnost", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
    public Cinnost7Type[] SeznamCinnosti {
        get {
            return this.seznamCinnostiField;
        }
        set {
            this.seznamCinnostiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Role", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
    public Role6Type[] SeznamRoli {
        get {
            return this.seznamRoliField;
        }
        set {
            this.seznamRoliField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("RoleGlIs", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
    public RoleGlIs6Type[] SeznamRoliGlIs {
        get {
            return this.seznamRoliGlIsField;
        }
        set {
            this.seznamRoliGlIsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ObjektSubjektUdaj", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
    public ObjektUdaj7Type[] SeznamObjektuSubjektuUdaju {
        get {
            return this.seznamObjektuSubjektuUdajuField;
        }
        set {
            this.seznamObjektuSubjektuUdajuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("SluzbaVs", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
    public SluzbaVs7Type[] SeznamSluzebVS {
        get {
            return this.seznamSluzebVSField;
        }
        set {
            this.seznamSluzebVSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("OpravneniPristupu", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
    public Opravneni7Type[] SeznamOpravneniPristupu {
        get {
            return this.seznamOpravneniPristupuField;
        }
        set {
            this.seznamOpravneniPristupuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public StavRppType stavPp {
        get {
            return this.stavPpField;
        }
        set {
            this.stavPpField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool stavPpSpecified {
        get {
            return this.stavPpFieldSpecified;
        }
        set {
            this.stavPpFieldSpecified = value;
        }
    }
}
}
