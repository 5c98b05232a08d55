namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeSnizeniKapesneho {
        
        private short pocetJednotekField;
        
        private CasovyUdajType typCasovehoUdajeField;
        
        private decimal castkaField;
        
        private string menaField;
        
        private System.DateTime datumUkonceniField;
        
        private bool datumUkonceniFieldSpecified;
        
        private System.DateTime upustenoOdVykonuDatumField;
        
        private bool upustenoOdVykonuDatumFieldSpecified;
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        public short PocetJednotek {
            get {
                return this.pocetJednotekField;
            }
            set {
                this.pocetJednotekField = value;
            }
        }
        
        /// <remarks/>
        public CasovyUdajType TypCasovehoUdaje {
            get {
                return this.typCasovehoUdajeField;
            }
            set {
                this.typCasovehoUdajeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Castka {
            get {
                return this.castkaField;
            }
            set {
                this.castkaField = value;
            }
        }
        
        /// <remarks/>
        public string Mena {
            get {
                return this.menaField;
            }
            set {
                this.menaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUkonceni {
            get {
                return this.datumUkonceniField;
            }
            set {
                this.datumUkonceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUkonceniSpecified {
            get {
                return this.datumUkonceniFieldSpecified;
            }
            set {
                this.datumUkonceniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UpustenoOdVykonuDatum {
            get {
                return this.upustenoOdVykonuDatumField;
            }
            set {
                this.upustenoOdVykonuDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpustenoOdVykonuDatumSpecified {
            get {
                return this.upustenoOdVykonuDatumFieldSpecified;
            }
            set {
                this.upustenoOdVykonuDatumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeSnizeniTarifu {
        
        private short pocetJednotekField;
        
        private CasovyUdajType typCasovehoUdajeField;
        
        private decimal castkaField;
        
        private string menaField;
        
        private System.DateTime datumUkonceniField;
        
        private bool datumUkonceniFieldSpecified;
        
        private System.DateTime upustenoOdVykonuDatumField;
        
        private bool upustenoOdVykonuDatumFieldSpecified;
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        public short PocetJednotek {
            get {
                return this.pocetJednotekField;
            }
            set {
                this.pocetJednotekField = value;
            }
        }
        
        /// <remarks/>
        public CasovyUdajType TypCasovehoUdaje {
            get {
                return this.typCasovehoUdajeField;
            }
            set {
                this.typCasovehoUdajeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Castka {
            get {
                return this.castkaField;
            }
            set {
                this.castkaField = value;
            }
        }
        
        /// <remarks/>
        public string Mena {
            get {
                return this.menaField;
            }
            set {
                this.menaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUkonceni {
            get {
                return this.datumUkonceniField;
            }
            set {
                this.datumUkonceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUkonceniSpecified {
            get {
                return this.datumUkonceniFieldSpecified;
            }
            set {
                this.datumUkonceniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UpustenoOdVykonuDatum {
            get {
                return this.upustenoOdVykonuDatumField;
            }
            set {
                this.upustenoOdVykonuDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpustenoOdVykonuDatumSpecified {
            get {
                return this.upustenoOdVykonuDatumFieldSpecified;
            }
            set {
                this.upustenoOdVykonuDatumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeUmisteniDoUzavrenehoOddeleni {
        
        private short pocetJednotekField;
        
        private CasovyUdajType typCasovehoUdajeField;
        
        private System.DateTime datumUkonceniField;
        
        private bool datumUkonceniFieldSpecified;
        
        private System.DateTime upustenoOdVykonuDatumField;
        
        private bool upustenoOdVykonuDatumFieldSpecified;
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        public short PocetJednotek {
            get {
                return this.pocetJednotekField;
            }
            set {
                this.pocetJednotekField = value;
            }
        }
        
        /// <remarks/>
        public CasovyUdajType TypCasovehoUdaje {
            get {
                return this.typCasovehoUdajeField;
            }
            set {
                this.typCasovehoUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUkonceni {
            get {
                return this.datumUkonceniField;
            }
            set {
                this.datumUkonceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUkonceniSpecified {
            get {
                return this.datumUkonceniFieldSpecified;
            }
            set {
                this.datumUkonceniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UpustenoOdVykonuDatum {
            get {
                return this.upustenoOdVykonuDatumField;
            }
            set {
                this.upustenoOdVykonuDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpustenoOdVykonuDatumSpecified {
            get {
                return this.upustenoOdVykonuDatumFieldSpecified;
            }
            set {
                this.upustenoOdVykonuDatumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeUmisteniSamovazba {
        
        private short pocetJednotekField;
        
        private CasovyUdajType typCasovehoUdajeField;
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        public short PocetJednotek {
            get {
                return this.pocetJednotekField;
            }
            set {
                this.pocetJednotekField = value;
            }
        }
        
        /// <remarks/>
        public CasovyUdajType TypCasovehoUdaje {
            get {
                return this.typCasovehoUdajeField;
            }
            set {
                this.typCasovehoUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeUpusteniOdUlozeni {
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeUpusteniOdUlozeniSpravnihoTrestu {
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeVerejnaDutka {
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeZabraniNahradniHodnoty {
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeZabraniVeci {
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeZabraniZbraneNeboStreliva {
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeZakazCinnosti {
        
        private string druhZakazuField;
        
        private short pocetJednotekField;
        
        private CasovyUdajType typCasovehoUdajeField;
        
        private System.DateTime datumUkonceniField;
        
        private bool datumUkonceniFieldSpecified;
        
        private System.DateTime upustenoOdVykonuDatumField;
        
        private bool upustenoOdVykonuDatumFieldSpecified;
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        public string DruhZakazu {
            get {
                return this.druhZakazuField;
            }
            set {
                this.druhZakazuField = value;
            }
        }
        
        /// <remarks/>
        public short PocetJednotek {
            get {
                return this.pocetJednotekField;
            }
            set {
                this.pocetJednotekField = value;
            }
        }
        
        /// <remarks/>
        public CasovyUdajType TypCasovehoUdaje {
            get {
                return this.typCasovehoUdajeField;
            }
            set {
                this.typCasovehoUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUkonceni {
            get {
                return this.datumUkonceniField;
            }
            set {
                this.datumUkonceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUkonceniSpecified {
            get {
                return this.datumUkonceniFieldSpecified;
            }
            set {
                this.datumUkonceniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UpustenoOdVykonuDatum {
            get {
                return this.upustenoOdVykonuDatumField;
            }
            set {
                this.upustenoOdVykonuDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpustenoOdVykonuDatumSpecified {
            get {
                return this.upustenoOdVykonuDatumFieldSpecified;
            }
            set {
                this.upustenoOdVykonuDatumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeZakazNakupu {
        
        private short pocetJednotekField;
        
        private CasovyUdajType typCasovehoUdajeField;
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        public short PocetJednotek {
            get {
                return this.pocetJednotekField;
            }
            set {
                this.pocetJednotekField = value;
            }
        }
        
        /// <remarks/>
        public CasovyUdajType TypCasovehoUdaje {
            get {
                return this.typCasovehoUdajeField;
            }
            set {
                this.typCasovehoUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeZakazPobytu {
        
        private string mistoZakazuField;
        
        private short pocetJednotekField;
        
        private CasovyUdajType typCasovehoUdajeField;
        
        private System.DateTime upustenoOdVykonuDatumField;
        
        private bool upustenoOdVykonuDatumFieldSpecified;
        
        private System.DateTime datumUkonceniField;
        
        private bool datumUkonceniFieldSpecified;
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        public string MistoZakazu {
            get {
                return this.mistoZakazuField;
            }
            set {
                this.mistoZakazuField = value;
            }
        }
        
        /// <remarks/>
        public short PocetJednotek {
            get {
                return this.pocetJednotekField;
            }
            set {
                this.pocetJednotekField = value;
            }
        }
        
        /// <remarks/>
        public CasovyUdajType TypCasovehoUdaje {
            get {
                return this.typCasovehoUdajeField;
            }
            set {
                this.typCasovehoUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime UpustenoOdVykonuDatum {
            get {
                return this.upustenoOdVykonuDatumField;
            }
            set {
                this.upustenoOdVykonuDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpustenoOdVykonuDatumSpecified {
            get {
                return this.upustenoOdVykonuDatumFieldSpecified;
            }
            set {
                this.upustenoOdVykonuDatumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUkonceni {
            get {
                return this.datumUkonceniField;
            }
            set {
                this.datumUkonceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUkonceniSpecified {
            get {
                return this.datumUkonceniFieldSpecified;
            }
            set {
                this.datumUkonceniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeZakazPrijetiBalicku {
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class SankceTypeZverejneniRozhodnutiOPrestupku {
        
        private short pocetJednotekField;
        
        private CasovyUdajType typCasovehoUdajeField;
        
        private System.DateTime datumUkonceniField;
        
        private bool datumUkonceniFieldSpecified;
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        public short PocetJednotek {
            get {
                return this.pocetJednotekField;
            }
            set {
                this.pocetJednotekField = value;
            }
        }
        
        /// <remarks/>
        public CasovyUdajType TypCasovehoUdaje {
            get {
                return this.typCasovehoUdajeField;
            }
            set {
                this.typCasovehoUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUkonceni {
            get {
                return this.datumUkonceniField;
            }
            set {
                this.datumUkonceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUkonceniSpecified {
            get {
                return this.datumUkonceniFieldSpecified;
            }
            set {
                this.datumUkonceniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AmnestieDatum {
            get {
                return this.amnestieDatumField;
            }
            set {
                this.amnestieDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmnestieDatumSpecified {
            get {
                return this.amnestieDatumFieldSpecified;
            }
            set {
                this.amnestieDatumFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class KvalifikacePrestupkuType {
        
        private string zakonPrestupkuField;
        
        private string novelaZakonPrestupkuField;
        
        private string cisloParagrafuField;
        
        private short odstavecParagrafuField;
        
        private bool odstavecParagrafuFieldSpecified;
        
        private string pismenoOdstavceField;
        
        private KvalifikacePrestupkuTypeFormaZavineni formaZavineniField;
        
        /// <remarks/>
        public string ZakonPrestupku {
            get {
                return this.zakonPrestupkuField;
            }
            set {
                this.zakonPrestupkuField = value;
            }
        }
        
        /// <remarks/>
        public string NovelaZakonPrestupku {
            get {
                return this.novelaZakonPrestupkuField;
            }
            set {
                this.novelaZakonPrestupkuField = value;
            }
        }
        
        /// <remarks/>
        public string CisloParagrafu {
            get {
                return this.cisloParagrafuField;
            }
            set {
                this.cisloParagrafuField = value;
            }
        }
        
        /// <remarks/>
        public short OdstavecParagrafu {
            get {
                return this.odstavecParagrafuField;
            }
            set {
                this.odstavecParagrafuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdstavecParagrafuSpecified {
            get {
                return this.odstavecParagrafuFieldSpecified;
            }
            set {
                this.odstavecParagrafuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PismenoOdstavce {
            get {
                return this.pismenoOdstavceField;
            }
            set {
                this.pismenoOdstavceField = value;
            }
        }
        
        /// <remarks/>
        public KvalifikacePrestupkuTypeFormaZavineni FormaZavineni {
            get {
                return this.formaZavineniField;
            }
            set {
                this.formaZavineniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class PrikazniRizeniType {
        
        private string oznaceniOrganuField;
        
        private string sidloField;
        
        private PrikazniRizeniTypeUrednik urednikField;
        
        private System.DateTime datumUlozeniField;
        
        private System.DateTime datumPravniMociField;
        
        private string[] prikazovyBlokCisloField;
        
        /// <remarks/>
        public string OznaceniOrganu {
            get {
                return this.oznaceniOrganuField;
            }
            set {
                this.oznaceniOrganuField = value;
            }
        }
        
        /// <remarks/>
        public string Sidlo {
            get {
                return this.sidloField;
            }
            set {
                this.sidloField = value;
            }
        }
        
        /// <remarks/>
        public PrikazniRizeniTypeUrednik Urednik {
            get {
                return this.urednikField;
            }
            set {
                this.urednikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUlozeni {
            get {
                return this.datumUlozeniField;
            }
            set {
                this.datumUlozeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPravniMoci {
            get {
                return this.datumPravniMociField;
            }
            set {
                this.datumPravniMociField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrikazovyBlokCislo")]
        public string[] PrikazovyBlokCislo {
            get {
                return this.prikazovyBlokCisloField;
            }
            set {
                this.prikazovyBlokCisloField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public partial class PrikazniRizeniTypeUrednik {
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string identifikacniCisloField;
        
        /// <remarks/>
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string IdentifikacniCislo {
            get {
                return this.identifikacniCisloField;
            }
            set {
                this.identifikacniCisloField = value;
            }
        }
    }
}
