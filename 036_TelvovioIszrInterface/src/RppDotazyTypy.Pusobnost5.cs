namespace Telvovio.Iszr.Interface {
    #pragma warning disable 1591
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiOpravneniDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public class RppCtiOpravneniDataResponseType : RppDotazyDataResponseAbstractType {
        
        private OpravneniNaUdajType[] opravneniNaUdajField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OpravneniNaUdaj")]
        public OpravneniNaUdajType[] OpravneniNaUdaj {
            get {
                return this.opravneniNaUdajField;
            }
            set {
                this.opravneniNaUdajField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisPusobnostOvm5DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public class RppVypisPusobnostOvm5DataResponseType : RppDotazyDataResponseAbstractType {
        
        private VystupOvmType ovmField;
        
        private VystupSpuuType spuuField;
        
        private VystupAgendaType agendaField;
        
        private Pusobnost5Type[] seznamPusobnostiField;
        
        private PusobnostPrevedena5Type[] seznamPrevedenychPusobnostiField;
        
        /// <remarks/>
        public VystupOvmType Ovm {
            get {
                return this.ovmField;
            }
            set {
                this.ovmField = value;
            }
        }
        
        /// <remarks/>
        public VystupSpuuType Spuu {
            get {
                return this.spuuField;
            }
            set {
                this.spuuField = value;
            }
        }
        
        /// <remarks/>
        public VystupAgendaType Agenda {
            get {
                return this.agendaField;
            }
            set {
                this.agendaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Pusobnost", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public Pusobnost5Type[] SeznamPusobnosti {
            get {
                return this.seznamPusobnostiField;
            }
            set {
                this.seznamPusobnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostPrevedena", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public PusobnostPrevedena5Type[] SeznamPrevedenychPusobnosti {
            get {
                return this.seznamPrevedenychPusobnostiField;
            }
            set {
                this.seznamPrevedenychPusobnostiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class NOOvmSpuuType {
        
        private System.DateTime datumZmenyField;
        
        private long idZmenyField;
        
        private string kodAgendyCerpajiciField;
        
        private string identifikatorOvmSpuuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZmeny {
            get {
                return this.datumZmenyField;
            }
            set {
                this.datumZmenyField = value;
            }
        }
        
        /// <remarks/>
        public long IdZmeny {
            get {
                return this.idZmenyField;
            }
            set {
                this.idZmenyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyCerpajici {
            get {
                return this.kodAgendyCerpajiciField;
            }
            set {
                this.kodAgendyCerpajiciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvmSpuu {
            get {
                return this.identifikatorOvmSpuuField;
            }
            set {
                this.identifikatorOvmSpuuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class NOUdajType {
        
        private System.DateTime datumZmenyField;
        
        private long idZmenyField;
        
        private string kodAgendyPoskytujiciField;
        
        private string kodUdajeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumZmeny {
            get {
                return this.datumZmenyField;
            }
            set {
                this.datumZmenyField = value;
            }
        }
        
        /// <remarks/>
        public long IdZmeny {
            get {
                return this.idZmenyField;
            }
            set {
                this.idZmenyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyPoskytujici {
            get {
                return this.kodAgendyPoskytujiciField;
            }
            set {
                this.kodAgendyPoskytujiciField = value;
            }
        }
        
        /// <remarks/>
        public string KodUdaje {
            get {
                return this.kodUdajeField;
            }
            set {
                this.kodUdajeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class VystupOvmType {
        
        private string kodOvmField;
        
        private string nazevOvmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodOvm {
            get {
                return this.kodOvmField;
            }
            set {
                this.kodOvmField = value;
            }
        }
        
        /// <remarks/>
        public string NazevOvm {
            get {
                return this.nazevOvmField;
            }
            set {
                this.nazevOvmField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class VystupSpuuType {
        
        private int icoField;
        
        private string kodSpuuField;
        
        /// <remarks/>
        public int Ico {
            get {
                return this.icoField;
            }
            set {
                this.icoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodSpuu {
            get {
                return this.kodSpuuField;
            }
            set {
                this.kodSpuuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class VystupAgendaType {
        
        private string kodAgendyField;
        
        private string nazevAgendyField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private StavRppType stavCeleAgendyField;
        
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
        public string NazevAgendy {
            get {
                return this.nazevAgendyField;
            }
            set {
                this.nazevAgendyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavCeleAgendy {
            get {
                return this.stavCeleAgendyField;
            }
            set {
                this.stavCeleAgendyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class Pusobnost5Type {
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private int pocetField;
        
        private bool pocetFieldSpecified;
        
        private PusobnostCinnostPrevedenaType[] seznamCinnostiField;
        
        private SluzbaPracovisteVypisType[] seznamPracovistSluzebField;
        
        private StavRppType stavPusobnostField;
        
        private bool stavPusobnostFieldSpecified;
        
        private StavRppType stavAisField;
        
        private bool stavAisFieldSpecified;
        
        private StavRppType stavSluzebField;
        
        private bool stavSluzebFieldSpecified;
        
        private StavRppType stavCinnostiField;
        
        private bool stavCinnostiFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Pocet {
            get {
                return this.pocetField;
            }
            set {
                this.pocetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetSpecified {
            get {
                return this.pocetFieldSpecified;
            }
            set {
                this.pocetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostCinnosti", IsNullable=false)]
        public PusobnostCinnostPrevedenaType[] SeznamCinnosti {
            get {
                return this.seznamCinnostiField;
            }
            set {
                this.seznamCinnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostSluzba", IsNullable=false)]
        public SluzbaPracovisteVypisType[] SeznamPracovistSluzeb {
            get {
                return this.seznamPracovistSluzebField;
            }
            set {
                this.seznamPracovistSluzebField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPusobnost {
            get {
                return this.stavPusobnostField;
            }
            set {
                this.stavPusobnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPusobnostSpecified {
            get {
                return this.stavPusobnostFieldSpecified;
            }
            set {
                this.stavPusobnostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavAis {
            get {
                return this.stavAisField;
            }
            set {
                this.stavAisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavAisSpecified {
            get {
                return this.stavAisFieldSpecified;
            }
            set {
                this.stavAisFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavSluzeb {
            get {
                return this.stavSluzebField;
            }
            set {
                this.stavSluzebField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSluzebSpecified {
            get {
                return this.stavSluzebFieldSpecified;
            }
            set {
                this.stavSluzebFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavCinnosti {
            get {
                return this.stavCinnostiField;
            }
            set {
                this.stavCinnostiField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class PusobnostCinnostPrevedenaType {
        
        private string kodCinnostiField;
        
        private string nazevField;
        
        private string popisField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private decimal pocetUrednichOsobField;
        
        private bool pusobnostOdField;
        
        private string[] seznamPusobnostOdKatOvmField;
        
        private AisPusobnost3Type[] seznamAisPusobnostField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodCinnosti {
            get {
                return this.kodCinnostiField;
            }
            set {
                this.kodCinnostiField = value;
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
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal PocetUrednichOsob {
            get {
                return this.pocetUrednichOsobField;
            }
            set {
                this.pocetUrednichOsobField = value;
            }
        }
        
        /// <remarks/>
        public bool PusobnostOd {
            get {
                return this.pusobnostOdField;
            }
            set {
                this.pusobnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodKategorieOvm", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamPusobnostOdKatOvm {
            get {
                return this.seznamPusobnostOdKatOvmField;
            }
            set {
                this.seznamPusobnostOdKatOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AisPusobnost", IsNullable=false)]
        public AisPusobnost3Type[] SeznamAisPusobnost {
            get {
                return this.seznamAisPusobnostField;
            }
            set {
                this.seznamAisPusobnostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class SluzbaPracovisteVypisType {
        
        private string identifikatorSluzbyVsField;
        
        private string nazevSluzbyVsField;
        
        private string typSluzbyVsField;
        
        private string duvodField;
        
        private bool neposkytujiField;
        
        private bool neposkytujiFieldSpecified;
        
        private SluzbaVsVykonType sluzbaVsField;
        
        private PrevedeniSluzbyType[] seznamPrevedeniSluzbyField;
        
        private PracovisteVypisType[] seznamPracovistField;
        
        /// <remarks/>
        public string IdentifikatorSluzbyVs {
            get {
                return this.identifikatorSluzbyVsField;
            }
            set {
                this.identifikatorSluzbyVsField = value;
            }
        }
        
        /// <remarks/>
        public string NazevSluzbyVs {
            get {
                return this.nazevSluzbyVsField;
            }
            set {
                this.nazevSluzbyVsField = value;
            }
        }
        
        /// <remarks/>
        public string TypSluzbyVs {
            get {
                return this.typSluzbyVsField;
            }
            set {
                this.typSluzbyVsField = value;
            }
        }
        
        /// <remarks/>
        public string Duvod {
            get {
                return this.duvodField;
            }
            set {
                this.duvodField = value;
            }
        }
        
        /// <remarks/>
        public bool Neposkytuji {
            get {
                return this.neposkytujiField;
            }
            set {
                this.neposkytujiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeposkytujiSpecified {
            get {
                return this.neposkytujiFieldSpecified;
            }
            set {
                this.neposkytujiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SluzbaVsVykonType SluzbaVs {
            get {
                return this.sluzbaVsField;
            }
            set {
                this.sluzbaVsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PrevedeniSluzby", IsNullable=false)]
        public PrevedeniSluzbyType[] SeznamPrevedeniSluzby {
            get {
                return this.seznamPrevedeniSluzbyField;
            }
            set {
                this.seznamPrevedeniSluzbyField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class SluzbaVsVykonType {
        
        private string[] seznamSubjVyuzSluzbuVypisTypeField;
        
        private string[] seznamPravnichPredpisuField;
        
        private UkonVykonType[] seznamUkonuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SubjektVyuzivajiciSluzbu", IsNullable=false)]
        public string[] SeznamSubjVyuzSluzbuVypisType {
            get {
                return this.seznamSubjVyuzSluzbuVypisTypeField;
            }
            set {
                this.seznamSubjVyuzSluzbuVypisTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ukon", IsNullable=false)]
        public UkonVykonType[] SeznamUkonu {
            get {
                return this.seznamUkonuField;
            }
            set {
                this.seznamUkonuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class UkonVykonType {
        
        private string identifikatorField;
        
        private string nazevField;
        
        private string vykonavatelUkonuField;
        
        private bool jeDigitalniField;
        
        private bool jeDigitalniFieldSpecified;
        
        private string[] seznamPravnichPredpisuField;
        
        private string[] seznamFaziUkonuField;
        
        private KanalVykonType[] seznamKanaluField;
        
        /// <remarks/>
        public string Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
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
        public string VykonavatelUkonu {
            get {
                return this.vykonavatelUkonuField;
            }
            set {
                this.vykonavatelUkonuField = value;
            }
        }
        
        /// <remarks/>
        public bool JeDigitalni {
            get {
                return this.jeDigitalniField;
            }
            set {
                this.jeDigitalniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JeDigitalniSpecified {
            get {
                return this.jeDigitalniFieldSpecified;
            }
            set {
                this.jeDigitalniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FazeUkonu", IsNullable=false)]
        public string[] SeznamFaziUkonu {
            get {
                return this.seznamFaziUkonuField;
            }
            set {
                this.seznamFaziUkonuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Kanal", IsNullable=false)]
        public KanalVykonType[] SeznamKanalu {
            get {
                return this.seznamKanaluField;
            }
            set {
                this.seznamKanaluField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class KanalVykonType {
        
        private string typKanaluField;
        
        private string urovenDuveryField;
        
        /// <remarks/>
        public string TypKanalu {
            get {
                return this.typKanaluField;
            }
            set {
                this.typKanaluField = value;
            }
        }
        
        /// <remarks/>
        public string UrovenDuvery {
            get {
                return this.urovenDuveryField;
            }
            set {
                this.urovenDuveryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class PrevedeniSluzbyType {
        
        private VystupOvmType prebirajiciOvmField;
        
        private PracovisteVypisType[] seznamPracovistField;
        
        /// <remarks/>
        public VystupOvmType PrebirajiciOvm {
            get {
                return this.prebirajiciOvmField;
            }
            set {
                this.prebirajiciOvmField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class PusobnostPrevedena5Type {
        
        private VystupOvmType predavajiciOvmField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private int pocetField;
        
        private bool pocetFieldSpecified;
        
        private PusobnostCinnostPrevedenaType[] seznamPusobnostiCinnostField;
        
        private SluzbaPracovistePrevedenaType[] seznamPusobnostiSluzbaField;
        
        private StavRppType stavPusobnostField;
        
        private bool stavPusobnostFieldSpecified;
        
        private StavRppType stavAisField;
        
        private bool stavAisFieldSpecified;
        
        private StavRppType stavSluzebField;
        
        private bool stavSluzebFieldSpecified;
        
        private StavRppType stavCinnostiField;
        
        private bool stavCinnostiFieldSpecified;
        
        /// <remarks/>
        public VystupOvmType PredavajiciOvm {
            get {
                return this.predavajiciOvmField;
            }
            set {
                this.predavajiciOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Pocet {
            get {
                return this.pocetField;
            }
            set {
                this.pocetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocetSpecified {
            get {
                return this.pocetFieldSpecified;
            }
            set {
                this.pocetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostCinnosti", IsNullable=false)]
        public PusobnostCinnostPrevedenaType[] SeznamPusobnostiCinnost {
            get {
                return this.seznamPusobnostiCinnostField;
            }
            set {
                this.seznamPusobnostiCinnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostSluzba", IsNullable=false)]
        public SluzbaPracovistePrevedenaType[] SeznamPusobnostiSluzba {
            get {
                return this.seznamPusobnostiSluzbaField;
            }
            set {
                this.seznamPusobnostiSluzbaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavPusobnost {
            get {
                return this.stavPusobnostField;
            }
            set {
                this.stavPusobnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavPusobnostSpecified {
            get {
                return this.stavPusobnostFieldSpecified;
            }
            set {
                this.stavPusobnostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavAis {
            get {
                return this.stavAisField;
            }
            set {
                this.stavAisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavAisSpecified {
            get {
                return this.stavAisFieldSpecified;
            }
            set {
                this.stavAisFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavSluzeb {
            get {
                return this.stavSluzebField;
            }
            set {
                this.stavSluzebField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSluzebSpecified {
            get {
                return this.stavSluzebFieldSpecified;
            }
            set {
                this.stavSluzebFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavCinnosti {
            get {
                return this.stavCinnostiField;
            }
            set {
                this.stavCinnostiField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class SluzbaPracovistePrevedenaType {
        
        private string identifikatorSluzbyField;
        
        private string nazevSluzbyField;
        
        private bool neposkytujiField;
        
        private bool neposkytujiFieldSpecified;
        
        private PracovisteVypisType[] seznamPracovistField;
        
        /// <remarks/>
        public string IdentifikatorSluzby {
            get {
                return this.identifikatorSluzbyField;
            }
            set {
                this.identifikatorSluzbyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string NazevSluzby {
            get {
                return this.nazevSluzbyField;
            }
            set {
                this.nazevSluzbyField = value;
            }
        }
        
        /// <remarks/>
        public bool Neposkytuji {
            get {
                return this.neposkytujiField;
            }
            set {
                this.neposkytujiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeposkytujiSpecified {
            get {
                return this.neposkytujiFieldSpecified;
            }
            set {
                this.neposkytujiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
    
    #pragma warning restore 1591
}
