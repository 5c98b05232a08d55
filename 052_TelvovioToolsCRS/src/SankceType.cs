using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

// 
// Tento zdrojový kód byl automaticky vygenerován pomocí Microsoft.VSDesigner, verze 4.8.3928.0.
// 
#pragma warning disable 1591

namespace Telvovio.Tools.CRS {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public class SankceType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CelodenniUmisteniDoUzavrenehoOddeleni", typeof(SankceTypeCelodenniUmisteniDoUzavrenehoOddeleni))]
        [System.Xml.Serialization.XmlElementAttribute("Dutka", typeof(SankceTypeDutka))]
        [System.Xml.Serialization.XmlElementAttribute("Napomenuti", typeof(SankceTypeNapomenuti))]
        [System.Xml.Serialization.XmlElementAttribute("OdnetiHodnosti", typeof(SankceTypeOdnetiHodnosti))]
        [System.Xml.Serialization.XmlElementAttribute("OdnetiMedaile", typeof(SankceTypeOdnetiMedaile))]
        [System.Xml.Serialization.XmlElementAttribute("OdnetiMoznostiUcasti", typeof(SankceTypeOdnetiMoznostiUcasti))]
        [System.Xml.Serialization.XmlElementAttribute("OdnetiOsobniVyhody", typeof(SankceTypeOdnetiOsobniVyhody))]
        [System.Xml.Serialization.XmlElementAttribute("OdnetiVyhodZOdmeny", typeof(SankceTypeOdnetiVyhodZOdmeny))]
        [System.Xml.Serialization.XmlElementAttribute("OmezujiciOpatreni", typeof(SankceTypeOmezujiciOpatreni))]
        [System.Xml.Serialization.XmlElementAttribute("PodmineneUpusteniOdUlozeniSpravnihoTrestu", typeof(SankceTypePodmineneUpusteniOdUlozeniSpravnihoTrestu))]
        [System.Xml.Serialization.XmlElementAttribute("Pokuta", typeof(SankceTypePokuta))]
        [System.Xml.Serialization.XmlElementAttribute("PropadnutiNahradniHodnoty", typeof(SankceTypePropadnutiNahradniHodnoty))]
        [System.Xml.Serialization.XmlElementAttribute("PropadnutiVeci", typeof(SankceTypePropadnutiVeci))]
        [System.Xml.Serialization.XmlElementAttribute("PropadnutiZbraneNeboStreliva", typeof(SankceTypePropadnutiZbraneNeboStreliva))]
        [System.Xml.Serialization.XmlElementAttribute("SnizeniKapesneho", typeof(SankceTypeSnizeniKapesneho))]
        [System.Xml.Serialization.XmlElementAttribute("SnizeniTarifu", typeof(SankceTypeSnizeniTarifu))]
        [System.Xml.Serialization.XmlElementAttribute("UmisteniDoUzavrenehoOddeleni", typeof(SankceTypeUmisteniDoUzavrenehoOddeleni))]
        [System.Xml.Serialization.XmlElementAttribute("UmisteniSamovazba", typeof(SankceTypeUmisteniSamovazba))]
        [System.Xml.Serialization.XmlElementAttribute("UpusteniOdUlozeni", typeof(SankceTypeUpusteniOdUlozeni))]
        [System.Xml.Serialization.XmlElementAttribute("UpusteniOdUlozeniSpravnihoTrestu", typeof(SankceTypeUpusteniOdUlozeniSpravnihoTrestu))]
        [System.Xml.Serialization.XmlElementAttribute("VerejnaDutka", typeof(SankceTypeVerejnaDutka))]
        [System.Xml.Serialization.XmlElementAttribute("ZabraniNahradniHodnoty", typeof(SankceTypeZabraniNahradniHodnoty))]
        [System.Xml.Serialization.XmlElementAttribute("ZabraniVeci", typeof(SankceTypeZabraniVeci))]
        [System.Xml.Serialization.XmlElementAttribute("ZabraniZbraneNeboStreliva", typeof(SankceTypeZabraniZbraneNeboStreliva))]
        [System.Xml.Serialization.XmlElementAttribute("ZakazCinnosti", typeof(SankceTypeZakazCinnosti))]
        [System.Xml.Serialization.XmlElementAttribute("ZakazNakupu", typeof(SankceTypeZakazNakupu))]
        [System.Xml.Serialization.XmlElementAttribute("ZakazPobytu", typeof(SankceTypeZakazPobytu))]
        [System.Xml.Serialization.XmlElementAttribute("ZakazPrijetiBalicku", typeof(SankceTypeZakazPrijetiBalicku))]
        [System.Xml.Serialization.XmlElementAttribute("ZverejneniRozhodnutiOPrestupku", typeof(SankceTypeZverejneniRozhodnutiOPrestupku))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:mspws:schemas:ISEPEvidencePrestupkuTypy:v1")]
    public class SankceTypeCelodenniUmisteniDoUzavrenehoOddeleni {
        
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
    public class SankceTypeDutka {
        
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
    public class SankceTypeNapomenuti {
        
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
    public class SankceTypeOdnetiHodnosti {
        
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
    public class SankceTypeOdnetiMedaile {
        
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
    public class SankceTypeOdnetiMoznostiUcasti {
        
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
    public class SankceTypeOdnetiOsobniVyhody {
        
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
    public class SankceTypeOdnetiVyhodZOdmeny {
        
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
    public class SankceTypeOmezujiciOpatreni {
        
        private string popisOpatreniField;
        
        private short pocetJednotekField;
        
        private CasovyUdajType typCasovehoUdajeField;
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
        /// <remarks/>
        public string PopisOpatreni {
            get {
                return this.popisOpatreniField;
            }
            set {
                this.popisOpatreniField = value;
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
    public class SankceTypePodmineneUpusteniOdUlozeniSpravnihoTrestu {
        
        private short pocetJednotekField;
        
        private CasovyUdajType typCasovehoUdajeField;
        
        private System.DateTime konecLhutyDatumField;
        
        private bool konecLhutyDatumFieldSpecified;
        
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
        public System.DateTime KonecLhutyDatum {
            get {
                return this.konecLhutyDatumField;
            }
            set {
                this.konecLhutyDatumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KonecLhutyDatumSpecified {
            get {
                return this.konecLhutyDatumFieldSpecified;
            }
            set {
                this.konecLhutyDatumFieldSpecified = value;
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
    public class SankceTypePokuta {
        
        private decimal castkaField;
        
        private string menaField;
        
        private System.DateTime amnestieDatumField;
        
        private bool amnestieDatumFieldSpecified;
        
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
    public class SankceTypePropadnutiNahradniHodnoty {
        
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
    public class SankceTypePropadnutiVeci {
        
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
    public class SankceTypePropadnutiZbraneNeboStreliva {
        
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
}

#pragma warning restore 1591
