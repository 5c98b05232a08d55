namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class InformacniSystemEditType : InformacniSystemAbstractType {
        
        private string kodOvmField;
        
        private TypInformacnihoSystemuType typField;
        
        private SubTypInformacnihoSystemuType subTypField;

        private bool subTypFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodOvm {
            get {
                return this.kodOvmField;
            }
            set {
                this.kodOvmField = value;
            }
        }
        
        public TypInformacnihoSystemuType Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public SubTypInformacnihoSystemuType SubTyp {
            get {
                return this.subTypField;
            }
            set {
                this.subTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubTypSpecified {
            get {
                return this.subTypFieldSpecified;
            }
            set {
                this.subTypFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class SluzbaTypePuvodniSluzba : SluzbaAbstractType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class SluzbaTypeVolanaSluzba : SluzbaAbstractType {
        
        private int poradiField;
        
        private int maxPocetVystupField;
        
        public int Poradi {
            get {
                return this.poradiField;
            }
            set {
                this.poradiField = value;
            }
        }
        
        public int MaxPocetVystup {
            get {
                return this.maxPocetVystupField;
            }
            set {
                this.maxPocetVystupField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1")]
    public class RppZmenSluzbuDataTypeSluzbaVolanaSluzba : SluzbaAbstractType {
        
        private int poradiField;
        
        private int maxPocetVystupField;
        
        public int Poradi {
            get {
                return this.poradiField;
            }
            set {
                this.poradiField = value;
            }
        }
        
        public int MaxPocetVystup {
            get {
                return this.maxPocetVystupField;
            }
            set {
                this.maxPocetVystupField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenSla:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZmenSla", Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenSla:v1", IsNullable=false)]
    public class RppZmenSlaType : IszrZadostAbstractType {
        
        private RppZmenSlaTypeZadost zadostField;
        
        public RppZmenSlaTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenSla:v1")]
    public class RppZmenSlaTypeZadost {
        
        private RppZmenSlaDataType rppZmenSlaDataField;
        
        public RppZmenSlaDataType RppZmenSlaData {
            get {
                return this.rppZmenSlaDataField;
            }
            set {
                this.rppZmenSlaDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZmenSlaData", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1", IsNullable=false)]
    public class RppZmenSlaDataType {
        
        private string nazevField;
        
        private MetrikaSlaEditType[] seznamMetrikField;
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Metrika", IsNullable=false)]
        public MetrikaSlaEditType[] SeznamMetrik {
            get {
                return this.seznamMetrikField;
            }
            set {
                this.seznamMetrikField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenPusobnostOvm:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZmenPusobnostOvm", Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenPusobnostOvm:v1", IsNullable=false)]
    public class RppZmenPusobnostOvmType : IszrZadostAbstractType {
        
        private RppZmenPusobnostOvmTypeZadost zadostField;
        
        public RppZmenPusobnostOvmTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenPusobnostOvm:v1")]
    public class RppZmenPusobnostOvmTypeZadost {
        
        private RppZmenPusobnostOvmDataType rppZmenPusobnostOvmDataField;
        
        public RppZmenPusobnostOvmDataType RppZmenPusobnostOvmData {
            get {
                return this.rppZmenPusobnostOvmDataField;
            }
            set {
                this.rppZmenPusobnostOvmDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZmenPusobnostOvmData", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData2:v1", IsNullable=false)]
    public class RppZmenPusobnostOvmDataType {
        
        private RppZmenPusobnostOvmDataTypePusobnostOvm pusobnostOvmField;
        
        public RppZmenPusobnostOvmDataTypePusobnostOvm PusobnostOvm {
            get {
                return this.pusobnostOvmField;
            }
            set {
                this.pusobnostOvmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData2:v1")]
    public class RppZmenPusobnostOvmDataTypePusobnostOvm {
        
        private string kodAgendyField;
        
        private string identifikatorOvmField;
        
        private string identifikatorSpuuField;
        
        private string identifikatorOvmPredavajiciField;
        
        private string idDokumentuField;
        
        private TypOperaceType typOperaceField;
        
        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private SluzbaPracovisteType[] seznamSluzebVsPracovisteField;
        
        private CinnostVAgendeType[] seznamCinnostiVAgendeField;
        
        private PrevedenaCinnostType[] seznamPrevedenychCinnostiField;
        
        private PrevedenaSluzbaType[] seznamPrevedenychSluzebField;
        
        private StavRppType stavAisField;

        private bool stavAisFieldSpecified;
        
        private StavRppType stavSluzebField;

        private bool stavSluzebFieldSpecified;
        
        private StavRppType stavCinnostiField;

        private bool stavCinnostiFieldSpecified;
        
        private StavRppType stavPusobnostiField;

        private bool stavPusobnostiFieldSpecified;
        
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
        public string IdentifikatorOvm {
            get {
                return this.identifikatorOvmField;
            }
            set {
                this.identifikatorOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorSpuu {
            get {
                return this.identifikatorSpuuField;
            }
            set {
                this.identifikatorSpuuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvmPredavajici {
            get {
                return this.identifikatorOvmPredavajiciField;
            }
            set {
                this.identifikatorOvmPredavajiciField = value;
            }
        }
        
        public string IdDokumentu {
            get {
                return this.idDokumentuField;
            }
            set {
                this.idDokumentuField = value;
            }
        }
        
        public TypOperaceType TypOperace {
            get {
                return this.typOperaceField;
            }
            set {
                this.typOperaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SluzbaPracoviste", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public SluzbaPracovisteType[] SeznamSluzebVsPracoviste {
            get {
                return this.seznamSluzebVsPracovisteField;
            }
            set {
                this.seznamSluzebVsPracovisteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CinnostVAgende", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public CinnostVAgendeType[] SeznamCinnostiVAgende {
            get {
                return this.seznamCinnostiVAgendeField;
            }
            set {
                this.seznamCinnostiVAgendeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PrevedenaCinnost", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public PrevedenaCinnostType[] SeznamPrevedenychCinnosti {
            get {
                return this.seznamPrevedenychCinnostiField;
            }
            set {
                this.seznamPrevedenychCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PrevedenaSluzba", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public PrevedenaSluzbaType[] SeznamPrevedenychSluzeb {
            get {
                return this.seznamPrevedenychSluzebField;
            }
            set {
                this.seznamPrevedenychSluzebField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavAis {
            get {
                return this.stavAisField;
            }
            set {
                this.stavAisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavAisSpecified {
            get {
                return this.stavAisFieldSpecified;
            }
            set {
                this.stavAisFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavSluzeb {
            get {
                return this.stavSluzebField;
            }
            set {
                this.stavSluzebField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSluzebSpecified {
            get {
                return this.stavSluzebFieldSpecified;
            }
            set {
                this.stavSluzebFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavCinnosti {
            get {
                return this.stavCinnostiField;
            }
            set {
                this.stavCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavCinnostiSpecified {
            get {
                return this.stavCinnostiFieldSpecified;
            }
            set {
                this.stavCinnostiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPusobnosti {
            get {
                return this.stavPusobnostiField;
            }
            set {
                this.stavPusobnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPusobnostiSpecified {
            get {
                return this.stavPusobnostiFieldSpecified;
            }
            set {
                this.stavPusobnostiFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class SluzbaPracovisteType {
        
        private string identifikatorSluzbyField;
        
        private bool neposkytujiField;

        private bool neposkytujiFieldSpecified;
        
        private long[] seznamKoduPracovisteField;
        
        public string IdentifikatorSluzby {
            get {
                return this.identifikatorSluzbyField;
            }
            set {
                this.identifikatorSluzbyField = value;
            }
        }
        
        public bool Neposkytuji {
            get {
                return this.neposkytujiField;
            }
            set {
                this.neposkytujiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeposkytujiSpecified {
            get {
                return this.neposkytujiFieldSpecified;
            }
            set {
                this.neposkytujiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPracoviste", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public long[] SeznamKoduPracoviste {
            get {
                return this.seznamKoduPracovisteField;
            }
            set {
                this.seznamKoduPracovisteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class CinnostVAgendeType {
        
        private string kodCinnostiAgendyField;
        
        private bool nevykonavamField;

        private bool nevykonavamFieldSpecified;
        
        private string kodPrurezCinnostiField;
        
        private int[] seznamKoduAisField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodCinnostiAgendy {
            get {
                return this.kodCinnostiAgendyField;
            }
            set {
                this.kodCinnostiAgendyField = value;
            }
        }
        
        public bool Nevykonavam {
            get {
                return this.nevykonavamField;
            }
            set {
                this.nevykonavamField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NevykonavamSpecified {
            get {
                return this.nevykonavamFieldSpecified;
            }
            set {
                this.nevykonavamFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodPrurezCinnosti {
            get {
                return this.kodPrurezCinnostiField;
            }
            set {
                this.kodPrurezCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodAis", IsNullable=false)]
        public int[] SeznamKoduAis {
            get {
                return this.seznamKoduAisField;
            }
            set {
                this.seznamKoduAisField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class PrevedenaCinnostType {
        
        private string kodCinnostiField;
        
        private string identifikatorOvmField;
        
        private string kodPrurezCinnostiField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodCinnosti {
            get {
                return this.kodCinnostiField;
            }
            set {
                this.kodCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvm {
            get {
                return this.identifikatorOvmField;
            }
            set {
                this.identifikatorOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodPrurezCinnosti {
            get {
                return this.kodPrurezCinnostiField;
            }
            set {
                this.kodPrurezCinnostiField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class PrevedenaSluzbaType {
        
        private string identifikatorSluzbyField;
        
        private string identifikatorOvmField;
        
        public string IdentifikatorSluzby {
            get {
                return this.identifikatorSluzbyField;
            }
            set {
                this.identifikatorSluzbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvm {
            get {
                return this.identifikatorOvmField;
            }
            set {
                this.identifikatorOvmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenKategoriiOvmSpuu:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZmenKategoriiOvmSpuu", Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenKategoriiOvmSpuu:v1", IsNullable=false)]
    public class RppZmenKategoriiOvmSpuuType : IszrZadostAbstractType {
        
        private RppZmenKategoriiOvmSpuuTypeZadost zadostField;
        
        public RppZmenKategoriiOvmSpuuTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppZmenKategoriiOvmSpuu:v1")]
    public class RppZmenKategoriiOvmSpuuTypeZadost {
        
        private RppZmenKategoriiOvmSpuuDataType rppZmenKategoriiOvmSpuuDataField;
        
        public RppZmenKategoriiOvmSpuuDataType RppZmenKategoriiOvmSpuuData {
            get {
                return this.rppZmenKategoriiOvmSpuuDataField;
            }
            set {
                this.rppZmenKategoriiOvmSpuuDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZmenKategoriiOvmSpuuData", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceData:v1", IsNullable=false)]
    public class RppZmenKategoriiOvmSpuuDataType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("KategorieOvm", typeof(KategorieOvmZmenaType))]
        [System.Xml.Serialization.XmlElementAttribute("KategorieSpuu", typeof(KategorieSpuuZmenaType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class KategorieOvmZmenaType {
        
        private string identifikatorOvmEditoraField;
        
        private string kodAgendyEditoraField;
        
        private string kodKategorieOvmField;
        
        private string nazevField;
        
        private System.DateTime datumVznikuField;

        private bool datumVznikuFieldSpecified;
        
        private System.DateTime datumZanikuField;

        private bool datumZanikuFieldSpecified;
        
        private OvmVKategorii2Type[] seznamOvmVKategoriiField;
        
        private UstanoveniPpEselOstType[] seznamDefinicePpEselField;
        
        private UstanoveniPpEselOstType[] seznamSlozeniPpEselField;
        
        private StavRppType stavDatumVznikuField;

        private bool stavDatumVznikuFieldSpecified;
        
        private StavRppType stavDatumZanikuField;

        private bool stavDatumZanikuFieldSpecified;
        
        private StavRppType stavKategorieField;

        private bool stavKategorieFieldSpecified;
        
        private StavRppType stavDefinicePpEselField;

        private bool stavDefinicePpEselFieldSpecified;
        
        private StavRppType stavSlozeniPpEselField;

        private bool stavSlozeniPpEselFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvmEditora {
            get {
                return this.identifikatorOvmEditoraField;
            }
            set {
                this.identifikatorOvmEditoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyEditora {
            get {
                return this.kodAgendyEditoraField;
            }
            set {
                this.kodAgendyEditoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodKategorieOvm {
            get {
                return this.kodKategorieOvmField;
            }
            set {
                this.kodKategorieOvmField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVznikuSpecified {
            get {
                return this.datumVznikuFieldSpecified;
            }
            set {
                this.datumVznikuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZaniku {
            get {
                return this.datumZanikuField;
            }
            set {
                this.datumZanikuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZanikuSpecified {
            get {
                return this.datumZanikuFieldSpecified;
            }
            set {
                this.datumZanikuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OvmVKategorii", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public OvmVKategorii2Type[] SeznamOvmVKategorii {
            get {
                return this.seznamOvmVKategoriiField;
            }
            set {
                this.seznamOvmVKategoriiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DefinicePpEsel", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpEselOstType[] SeznamDefinicePpEsel {
            get {
                return this.seznamDefinicePpEselField;
            }
            set {
                this.seznamDefinicePpEselField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SlozeniPpEsel", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPpEselOstType[] SeznamSlozeniPpEsel {
            get {
                return this.seznamSlozeniPpEselField;
            }
            set {
                this.seznamSlozeniPpEselField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavDatumVzniku {
            get {
                return this.stavDatumVznikuField;
            }
            set {
                this.stavDatumVznikuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavDatumVznikuSpecified {
            get {
                return this.stavDatumVznikuFieldSpecified;
            }
            set {
                this.stavDatumVznikuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavDatumZaniku {
            get {
                return this.stavDatumZanikuField;
            }
            set {
                this.stavDatumZanikuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavDatumZanikuSpecified {
            get {
                return this.stavDatumZanikuFieldSpecified;
            }
            set {
                this.stavDatumZanikuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavKategorie {
            get {
                return this.stavKategorieField;
            }
            set {
                this.stavKategorieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavKategorieSpecified {
            get {
                return this.stavKategorieFieldSpecified;
            }
            set {
                this.stavKategorieFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavDefinicePpEsel {
            get {
                return this.stavDefinicePpEselField;
            }
            set {
                this.stavDefinicePpEselField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavDefinicePpEselSpecified {
            get {
                return this.stavDefinicePpEselFieldSpecified;
            }
            set {
                this.stavDefinicePpEselFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavSlozeniPpEsel {
            get {
                return this.stavSlozeniPpEselField;
            }
            set {
                this.stavSlozeniPpEselField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSlozeniPpEselSpecified {
            get {
                return this.stavSlozeniPpEselFieldSpecified;
            }
            set {
                this.stavSlozeniPpEselFieldSpecified = value;
            }
        }
    }
}
