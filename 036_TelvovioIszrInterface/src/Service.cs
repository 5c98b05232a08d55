namespace Telvovio.Iszr.Interface {
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PusobnostOvm3Type {
        
        private string identifikatorOvmField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvm {
            get {
                return this.identifikatorOvmField;
            }
            set {
                this.identifikatorOvmField = value;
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
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PusobnostSpuu3Type {
        
        private string identifikatorSPUUField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorSPUU {
            get {
                return this.identifikatorSPUUField;
            }
            set {
                this.identifikatorSPUUField = value;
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
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisPusobnostOvm6DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisPusobnostOvm6DataResponseType : RppDotazyDataResponseAbstractType {
        
        private string kodAgendyField;
        
        private string identifikatorOvmField;
        
        private string identifikatorSpuuField;
        
        private Pusobnost6Type pusobnostField;
        
        private PusobnostPrevedena6Type[] seznamPusobnostPrevedenaField;
        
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
        
        public Pusobnost6Type Pusobnost {
            get {
                return this.pusobnostField;
            }
            set {
                this.pusobnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostPrevedena", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public PusobnostPrevedena6Type[] SeznamPusobnostPrevedena {
            get {
                return this.seznamPusobnostPrevedenaField;
            }
            set {
                this.seznamPusobnostPrevedenaField = value;
            }
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class Pusobnost6Type {
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private PusobnostCinnost6Type[] seznamCinnostiField;
        
        private SluzbaPracovisteVypis6Type[] seznamPracovistSluzebField;
        
        private StavRppType stavPusobnostField;
        
        private bool stavPusobnostFieldSpecified;
        
        private StavRppType stavAisField;
        
        private bool stavAisFieldSpecified;
        
        private StavRppType stavCinnostiField;
        
        private bool stavCinnostiFieldSpecified;
        
        private StavRppType stavSluzebField;
        
        private bool stavSluzebFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostCinnost", IsNullable=false)]
        public PusobnostCinnost6Type[] SeznamCinnosti {
            get {
                return this.seznamCinnostiField;
            }
            set {
                this.seznamCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostSluzba", IsNullable=false)]
        public SluzbaPracovisteVypis6Type[] SeznamPracovistSluzeb {
            get {
                return this.seznamPracovistSluzebField;
            }
            set {
                this.seznamPracovistSluzebField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPusobnost {
            get {
                return this.stavPusobnostField;
            }
            set {
                this.stavPusobnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPusobnostSpecified {
            get {
                return this.stavPusobnostFieldSpecified;
            }
            set {
                this.stavPusobnostFieldSpecified = value;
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
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PusobnostCinnost6Type {
        
        private string kodCinnostiField;
        
        private System.DateTime datumVznikuField;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private bool nevykonavamField;
        
        private bool nevykonavamFieldSpecified;
        
        private bool pusobnostOdField;
        
        private string[] seznamPusobnostOdKatField;
        
        private AisPusobnost3Type[] seznamAisField;
        
        private string[] seznamPrebirajicichOvmField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodCinnosti {
            get {
                return this.kodCinnostiField;
            }
            set {
                this.kodCinnostiField = value;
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
        
        public bool PusobnostOd {
            get {
                return this.pusobnostOdField;
            }
            set {
                this.pusobnostOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodKategorie", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPusobnostOdKat {
            get {
                return this.seznamPusobnostOdKatField;
            }
            set {
                this.seznamPusobnostOdKatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AisPusobnost", IsNullable=false)]
        public AisPusobnost3Type[] SeznamAis {
            get {
                return this.seznamAisField;
            }
            set {
                this.seznamAisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodOvm", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPrebirajicichOvm {
            get {
                return this.seznamPrebirajicichOvmField;
            }
            set {
                this.seznamPrebirajicichOvmField = value;
            }
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class AisPusobnost3Type {
        
        private int kodAisField;
        
        private bool lokalniAisField;
        
        public int KodAis {
            get {
                return this.kodAisField;
            }
            set {
                this.kodAisField = value;
            }
        }
        
        public bool LokalniAis {
            get {
                return this.lokalniAisField;
            }
            set {
                this.lokalniAisField = value;
            }
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class SluzbaPracovisteVypis6Type {
        
        private string identifikatorSluzbyVsField;
        
        private bool neposkytujiField;
        
        private bool neposkytujiFieldSpecified;
        
        private PracovisteVypisType[] seznamPracovistField;
        
        private PrevedeniSluzby6Type[] seznamPrevedeniSluzbyField;
        
        public string IdentifikatorSluzbyVs {
            get {
                return this.identifikatorSluzbyVsField;
            }
            set {
                this.identifikatorSluzbyVsField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PracovisteVypis", IsNullable=false)]
        public PracovisteVypisType[] SeznamPracovist {
            get {
                return this.seznamPracovistField;
            }
            set {
                this.seznamPracovistField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PrevedeniSluzby", IsNullable=false)]
        public PrevedeniSluzby6Type[] SeznamPrevedeniSluzby {
            get {
                return this.seznamPrevedeniSluzbyField;
            }
            set {
                this.seznamPrevedeniSluzbyField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PrevedeniSluzby6Type {
        
        private string prebirajiciOvmField;
        
        private PracovisteVypisType[] seznamPracovistField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string PrebirajiciOvm {
            get {
                return this.prebirajiciOvmField;
            }
            set {
                this.prebirajiciOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PracovisteVypis", IsNullable=false)]
        public PracovisteVypisType[] SeznamPracovist {
            get {
                return this.seznamPracovistField;
            }
            set {
                this.seznamPracovistField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PusobnostPrevedena6Type {
        
        private string predavajiciOvmField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private PusobnostCinnostPrevedena6Type[] seznamPusobnostiCinnostField;
        
        private SluzbaPracovistePrevedena6Type[] seznamPusobnostiSluzbaField;
        
        private StavRppType stavPusobnostField;
        
        private bool stavPusobnostFieldSpecified;
        
        private StavRppType stavAisField;
        
        private bool stavAisFieldSpecified;
        
        private StavRppType stavSluzebField;
        
        private bool stavSluzebFieldSpecified;
        
        private StavRppType stavCinnostiField;
        
        private bool stavCinnostiFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string PredavajiciOvm {
            get {
                return this.predavajiciOvmField;
            }
            set {
                this.predavajiciOvmField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostCinnosti", IsNullable=false)]
        public PusobnostCinnostPrevedena6Type[] SeznamPusobnostiCinnost {
            get {
                return this.seznamPusobnostiCinnostField;
            }
            set {
                this.seznamPusobnostiCinnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostSluzba", IsNullable=false)]
        public SluzbaPracovistePrevedena6Type[] SeznamPusobnostiSluzba {
            get {
                return this.seznamPusobnostiSluzbaField;
            }
            set {
                this.seznamPusobnostiSluzbaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPusobnost {
            get {
                return this.stavPusobnostField;
            }
            set {
                this.stavPusobnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPusobnostSpecified {
            get {
                return this.stavPusobnostFieldSpecified;
            }
            set {
                this.stavPusobnostFieldSpecified = value;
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
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class PusobnostCinnostPrevedena6Type {
        
        private string kodCinnostiField;
        
        private System.DateTime datumVznikuField;
        
        private System.DateTime datumZanikuField;
        
        private bool datumZanikuFieldSpecified;
        
        private bool nevykonavamField;
        
        private bool nevykonavamFieldSpecified;
        
        private bool pusobnostOdField;
        
        private string[] seznamPusobnostOdKatField;
        
        private AisPusobnost3Type[] seznamAisField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodCinnosti {
            get {
                return this.kodCinnostiField;
            }
            set {
                this.kodCinnostiField = value;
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
        
        public bool PusobnostOd {
            get {
                return this.pusobnostOdField;
            }
            set {
                this.pusobnostOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodKategorie", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPusobnostOdKat {
            get {
                return this.seznamPusobnostOdKatField;
            }
            set {
                this.seznamPusobnostOdKatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AisPusobnost", IsNullable=false)]
        public AisPusobnost3Type[] SeznamAis {
            get {
                return this.seznamAisField;
            }
            set {
                this.seznamAisField = value;
            }
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class SluzbaPracovistePrevedena6Type {
        
        private string identifikatorSluzbyField;
        
        private bool neposkytujiField;
        
        private bool neposkytujiFieldSpecified;
        
        private PracovisteVypisType[] seznamPracovistField;
        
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PracovisteVypis", IsNullable=false)]
        public PracovisteVypisType[] SeznamPracovist {
            get {
                return this.seznamPracovistField;
            }
            set {
                this.seznamPracovistField = value;
            }
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisOvmSpuu3DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisOvmSpuu3DataResponseType : RppDotazyDataResponseAbstractType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("UdajeOvm", typeof(KompletniOvm3Type))]
        [System.Xml.Serialization.XmlElementAttribute("UdajeSpuu", typeof(KompletniSpuu3Type))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
