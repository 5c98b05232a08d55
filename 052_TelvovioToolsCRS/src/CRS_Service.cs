namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mpsv.cz/Z-INT_GrcExt/2")]
    public class nactiDetailOsobyOdpovedTypZamestnaniCizinceInformaceOdZamestnavatele {
        
        private System.DateTime vykonPraceOdField;
        
        private bool vykonPraceOdFieldSpecified;
        
        private System.DateTime vykonPraceDoField;
        
        private bool vykonPraceDoFieldSpecified;
        
        private System.DateTime datumNastupuField;
        
        private bool datumNastupuFieldSpecified;
        
        private System.DateTime datumNastupuNahlField;
        
        private bool datumNastupuNahlFieldSpecified;
        
        private System.DateTime nepotrebujePovoleniOdField;
        
        private bool nepotrebujePovoleniOdFieldSpecified;
        
        private System.DateTime nepotrebujePovoleniOdNahlField;
        
        private bool nepotrebujePovoleniOdNahlFieldSpecified;
        
        private System.DateTime datumNahlaseniZmenyField;
        
        private bool datumNahlaseniZmenyFieldSpecified;
        
        private System.DateTime datumUkonceniField;
        
        private bool datumUkonceniFieldSpecified;
        
        private System.DateTime datumUkonceniNahlField;
        
        private bool datumUkonceniNahlFieldSpecified;
        
        private bool nenastoupilField;
        
        private bool nenastoupilFieldSpecified;
        
        private System.DateTime nenastoupilNahlField;
        
        private bool nenastoupilNahlFieldSpecified;
        
        private System.DateTime datumPredcasnehoUkonceniField;
        
        private bool datumPredcasnehoUkonceniFieldSpecified;
        
        private System.DateTime datumPredcasnehoUkonceniNahlField;
        
        private bool datumPredcasnehoUkonceniNahlFieldSpecified;
        
        private string duvodPredcasnehoUkonceniField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime vykonPraceOd {
            get {
                return this.vykonPraceOdField;
            }
            set {
                this.vykonPraceOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vykonPraceOdSpecified {
            get {
                return this.vykonPraceOdFieldSpecified;
            }
            set {
                this.vykonPraceOdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime vykonPraceDo {
            get {
                return this.vykonPraceDoField;
            }
            set {
                this.vykonPraceDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vykonPraceDoSpecified {
            get {
                return this.vykonPraceDoFieldSpecified;
            }
            set {
                this.vykonPraceDoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumNastupu {
            get {
                return this.datumNastupuField;
            }
            set {
                this.datumNastupuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumNastupuSpecified {
            get {
                return this.datumNastupuFieldSpecified;
            }
            set {
                this.datumNastupuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumNastupuNahl {
            get {
                return this.datumNastupuNahlField;
            }
            set {
                this.datumNastupuNahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumNastupuNahlSpecified {
            get {
                return this.datumNastupuNahlFieldSpecified;
            }
            set {
                this.datumNastupuNahlFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime nepotrebujePovoleniOd {
            get {
                return this.nepotrebujePovoleniOdField;
            }
            set {
                this.nepotrebujePovoleniOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nepotrebujePovoleniOdSpecified {
            get {
                return this.nepotrebujePovoleniOdFieldSpecified;
            }
            set {
                this.nepotrebujePovoleniOdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime nepotrebujePovoleniOdNahl {
            get {
                return this.nepotrebujePovoleniOdNahlField;
            }
            set {
                this.nepotrebujePovoleniOdNahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nepotrebujePovoleniOdNahlSpecified {
            get {
                return this.nepotrebujePovoleniOdNahlFieldSpecified;
            }
            set {
                this.nepotrebujePovoleniOdNahlFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumNahlaseniZmeny {
            get {
                return this.datumNahlaseniZmenyField;
            }
            set {
                this.datumNahlaseniZmenyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumNahlaseniZmenySpecified {
            get {
                return this.datumNahlaseniZmenyFieldSpecified;
            }
            set {
                this.datumNahlaseniZmenyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumUkonceni {
            get {
                return this.datumUkonceniField;
            }
            set {
                this.datumUkonceniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumUkonceniSpecified {
            get {
                return this.datumUkonceniFieldSpecified;
            }
            set {
                this.datumUkonceniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumUkonceniNahl {
            get {
                return this.datumUkonceniNahlField;
            }
            set {
                this.datumUkonceniNahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumUkonceniNahlSpecified {
            get {
                return this.datumUkonceniNahlFieldSpecified;
            }
            set {
                this.datumUkonceniNahlFieldSpecified = value;
            }
        }
        
        public bool nenastoupil {
            get {
                return this.nenastoupilField;
            }
            set {
                this.nenastoupilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nenastoupilSpecified {
            get {
                return this.nenastoupilFieldSpecified;
            }
            set {
                this.nenastoupilFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime nenastoupilNahl {
            get {
                return this.nenastoupilNahlField;
            }
            set {
                this.nenastoupilNahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nenastoupilNahlSpecified {
            get {
                return this.nenastoupilNahlFieldSpecified;
            }
            set {
                this.nenastoupilNahlFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumPredcasnehoUkonceni {
            get {
                return this.datumPredcasnehoUkonceniField;
            }
            set {
                this.datumPredcasnehoUkonceniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumPredcasnehoUkonceniSpecified {
            get {
                return this.datumPredcasnehoUkonceniFieldSpecified;
            }
            set {
                this.datumPredcasnehoUkonceniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumPredcasnehoUkonceniNahl {
            get {
                return this.datumPredcasnehoUkonceniNahlField;
            }
            set {
                this.datumPredcasnehoUkonceniNahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumPredcasnehoUkonceniNahlSpecified {
            get {
                return this.datumPredcasnehoUkonceniNahlFieldSpecified;
            }
            set {
                this.datumPredcasnehoUkonceniNahlFieldSpecified = value;
            }
        }
        
        public string duvodPredcasnehoUkonceni {
            get {
                return this.duvodPredcasnehoUkonceniField;
            }
            set {
                this.duvodPredcasnehoUkonceniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mpsv.cz/Z-INT_GrcExt/2")]
    public class nactiDetailOsobyOdpovedTypZamestnaniCizincePovoleni {
        
        private uint cisloField;
        
        private bool cisloFieldSpecified;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private nactiDetailOsobyOdpovedTypZamestnaniCizincePovoleniProdlouzeni[] prodlouzeniField;
        
        private System.DateTime zkracenaPlatnostDoField;
        
        private bool zkracenaPlatnostDoFieldSpecified;
        
        public uint cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cisloSpecified {
            get {
                return this.cisloFieldSpecified;
            }
            set {
                this.cisloFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime platnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime platnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("prodlouzeni")]
        public nactiDetailOsobyOdpovedTypZamestnaniCizincePovoleniProdlouzeni[] prodlouzeni {
            get {
                return this.prodlouzeniField;
            }
            set {
                this.prodlouzeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime zkracenaPlatnostDo {
            get {
                return this.zkracenaPlatnostDoField;
            }
            set {
                this.zkracenaPlatnostDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zkracenaPlatnostDoSpecified {
            get {
                return this.zkracenaPlatnostDoFieldSpecified;
            }
            set {
                this.zkracenaPlatnostDoFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mpsv.cz/Z-INT_GrcExt/2")]
    public class nactiDetailOsobyOdpovedTypZamestnaniCizincePovoleniProdlouzeni {
        
        private uint cisloField;
        
        private System.DateTime prodlouzenoDoField;
        
        public uint cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime prodlouzenoDo {
            get {
                return this.prodlouzenoDoField;
            }
            set {
                this.prodlouzenoDoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsDefaultGrcRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsHledejOsobuGrcAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsHledejDetailOsobyGrcRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsHledejOsobuGrcRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsDefaultRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsDefaultResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsDefaultGrcResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(detailOsobyResponse))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class baseRequestResponse {
        
        private string requestIdField;
        
        public string requestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsHledejOsobuGrcAbstract))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsHledejDetailOsobyGrcRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsHledejOsobuGrcRequest))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class wsDefaultGrcRequest : baseRequestResponse {
        
        private string zadatelField;
        
        public string zadatel {
            get {
                return this.zadatelField;
            }
            set {
                this.zadatelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsHledejDetailOsobyGrcRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsHledejOsobuGrcRequest))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class wsHledejOsobuGrcAbstract : wsDefaultGrcRequest {
        
        private wsHledejOsobuGrcAbstractRezimyZamCizince rezimyZamCizinceField;
        
        private System.DateTime odField;
        
        private bool odFieldSpecified;
        
        private System.DateTime doField;
        
        private bool doFieldSpecified;
        
        public wsHledejOsobuGrcAbstractRezimyZamCizince rezimyZamCizince {
            get {
                return this.rezimyZamCizinceField;
            }
            set {
                this.rezimyZamCizinceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime od {
            get {
                return this.odField;
            }
            set {
                this.odField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool odSpecified {
            get {
                return this.odFieldSpecified;
            }
            set {
                this.odFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime @do {
            get {
                return this.doField;
            }
            set {
                this.doField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doSpecified {
            get {
                return this.doFieldSpecified;
            }
            set {
                this.doFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class wsHledejOsobuGrcAbstractRezimyZamCizince {
        
        private bool npField;
        
        private bool pkZField;
        
        private bool zmField;
        
        private bool mkField;
        
        private bool zkField;
        
        public wsHledejOsobuGrcAbstractRezimyZamCizince() {
            this.npField = true;
            this.pkZField = true;
            this.zmField = true;
            this.mkField = true;
            this.zkField = true;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool NP {
            get {
                return this.npField;
            }
            set {
                this.npField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool PkZ {
            get {
                return this.pkZField;
            }
            set {
                this.pkZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ZM {
            get {
                return this.zmField;
            }
            set {
                this.zmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool MK {
            get {
                return this.mkField;
            }
            set {
                this.mkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ZK {
            get {
                return this.zkField;
            }
            set {
                this.zkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class wsHledejDetailOsobyGrcRequest : wsHledejOsobuGrcAbstract {
        
        private string osobaIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string osobaId {
            get {
                return this.osobaIdField;
            }
            set {
                this.osobaIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class wsHledejOsobuGrcRequest : wsHledejOsobuGrcAbstract {
        
        private string osobaIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string osobaId {
            get {
                return this.osobaIdField;
            }
            set {
                this.osobaIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class wsDefaultRequest : baseRequestResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsDefaultGrcResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(detailOsobyResponse))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class wsDefaultResponse : baseRequestResponse {
        
        private string verzeWSField;
        
        public string verzeWS {
            get {
                return this.verzeWSField;
            }
            set {
                this.verzeWSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(detailOsobyResponse))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class wsDefaultGrcResponse : wsDefaultResponse {
        
        private typVysledekHledani vysledekHledaniField;
        
        public typVysledekHledani vysledekHledani {
            get {
                return this.vysledekHledaniField;
            }
            set {
                this.vysledekHledaniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class detailOsobyResponse : wsDefaultGrcResponse {
        
        private detailOsobyResponseOsoba osobaField;
        
        private detailOsobyResponseZamestnaniCizince[] zamestnaniCizinceField;
        
        public detailOsobyResponseOsoba osoba {
            get {
                return this.osobaField;
            }
            set {
                this.osobaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zamestnaniCizince")]
        public detailOsobyResponseZamestnaniCizince[] zamestnaniCizince {
            get {
                return this.zamestnaniCizinceField;
            }
            set {
                this.zamestnaniCizinceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class detailOsobyResponseOsoba {
        
        private string osobaIdField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private detailOsobyResponseOsobaObcanstvi obcanstviField;
        
        private string mistoNarozeniField;
        
        private string rodneCisloField;
        
        private System.DateTime datumNarozeniField;
        
        private bool datumNarozeniFieldSpecified;
        
        private typPohlavi pohlaviField;
        
        private bool pohlaviFieldSpecified;
        
        private detailOsobyResponseOsobaDosazeneVzdelani dosazeneVzdelaniField;
        
        private string adresaMistaPobytuField;
        
        private string adresaVZemiTrvPobField;
        
        private string adresaProDorucovaniField;
        
        private detailOsobyResponseOsobaIdentifikacniDoklad[] identifikacniDokladField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string osobaId {
            get {
                return this.osobaIdField;
            }
            set {
                this.osobaIdField = value;
            }
        }
        
        public string jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        public string prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        public detailOsobyResponseOsobaObcanstvi obcanstvi {
            get {
                return this.obcanstviField;
            }
            set {
                this.obcanstviField = value;
            }
        }
        
        public string mistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }
        
        public string rodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumNarozeniSpecified {
            get {
                return this.datumNarozeniFieldSpecified;
            }
            set {
                this.datumNarozeniFieldSpecified = value;
            }
        }
        
        public typPohlavi pohlavi {
            get {
                return this.pohlaviField;
            }
            set {
                this.pohlaviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pohlaviSpecified {
            get {
                return this.pohlaviFieldSpecified;
            }
            set {
                this.pohlaviFieldSpecified = value;
            }
        }
        
        public detailOsobyResponseOsobaDosazeneVzdelani dosazeneVzdelani {
            get {
                return this.dosazeneVzdelaniField;
            }
            set {
                this.dosazeneVzdelaniField = value;
            }
        }
        
        public string adresaMistaPobytu {
            get {
                return this.adresaMistaPobytuField;
            }
            set {
                this.adresaMistaPobytuField = value;
            }
        }
        
        public string adresaVZemiTrvPob {
            get {
                return this.adresaVZemiTrvPobField;
            }
            set {
                this.adresaVZemiTrvPobField = value;
            }
        }
        
        public string adresaProDorucovani {
            get {
                return this.adresaProDorucovaniField;
            }
            set {
                this.adresaProDorucovaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("identifikacniDoklad")]
        public detailOsobyResponseOsobaIdentifikacniDoklad[] identifikacniDoklad {
            get {
                return this.identifikacniDokladField;
            }
            set {
                this.identifikacniDokladField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class detailOsobyResponseOsobaObcanstvi {
        
        private typObcanstviKod kodField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typObcanstviKod kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class detailOsobyResponseOsobaDosazeneVzdelani {
        
        private typVzdelaniKod kodField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typVzdelaniKod kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class detailOsobyResponseOsobaIdentifikacniDoklad {
        
        private typDokladuKod typField;
        
        private string cisloField;
        
        private string vydalField;
        
        public typDokladuKod typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public string cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        public string vydal {
            get {
                return this.vydalField;
            }
            set {
                this.vydalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class detailOsobyResponseZamestnaniCizince {
        
        private detailOsobyResponseZamestnaniCizinceRezimZamCizince rezimZamCizinceField;
        
        private string cisloJednaciUpField;
        
        private detailOsobyResponseZamestnaniCizinceZamestnavatel zamestnavatelField;
        
        private detailOsobyResponseZamestnaniCizinceZamestnani zamestnaniField;
        
        private detailOsobyResponseZamestnaniCizinceInformaceOdZamestnavatele informaceOdZamestnavateleField;
        
        private detailOsobyResponseZamestnaniCizincePovoleni povoleniField;
        
        public detailOsobyResponseZamestnaniCizinceRezimZamCizince rezimZamCizince {
            get {
                return this.rezimZamCizinceField;
            }
            set {
                this.rezimZamCizinceField = value;
            }
        }
        
        public string cisloJednaciUp {
            get {
                return this.cisloJednaciUpField;
            }
            set {
                this.cisloJednaciUpField = value;
            }
        }
        
        public detailOsobyResponseZamestnaniCizinceZamestnavatel zamestnavatel {
            get {
                return this.zamestnavatelField;
            }
            set {
                this.zamestnavatelField = value;
            }
        }
        
        public detailOsobyResponseZamestnaniCizinceZamestnani zamestnani {
            get {
                return this.zamestnaniField;
            }
            set {
                this.zamestnaniField = value;
            }
        }
        
        public detailOsobyResponseZamestnaniCizinceInformaceOdZamestnavatele informaceOdZamestnavatele {
            get {
                return this.informaceOdZamestnavateleField;
            }
            set {
                this.informaceOdZamestnavateleField = value;
            }
        }
        
        public detailOsobyResponseZamestnaniCizincePovoleni povoleni {
            get {
                return this.povoleniField;
            }
            set {
                this.povoleniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public class detailOsobyResponseZamestnaniCizinceRezimZamCizince {
        
        private typRezimZamestnaniCizince typField;
        
        private string variantaField;
        
        private bool vyslaniField;
        
        public detailOsobyResponseZamestnaniCizinceRezimZamCizince() {
            this.vyslaniField = false;
        }
        
        public typRezimZamestnaniCizince typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        public string varianta {
            get {
                return this.variantaField;
            }
            set {
                this.variantaField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool vyslani {
            get {
                return this.vyslaniField;
            }
            set {
                this.vyslaniField = value;
            }
        }
    }
}
