namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoPracovniAtributyType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoSluzebniAtributyType1))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MistoAtributyType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MistoAtributyType1 {
        
        private ZkouskaJazykovaSkupinaType1[] zkouskaJazykovaSkupinaField;
        
        private JazykCiziSkupinaType1[] jazykCiziSkupinaField;
        
        private string idField;
        
        private string idExterniField;
        
        private System.DateTime platnostOdField;
        
        private bool platnostOdFieldSpecified;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private string statField;
        
        private string regionField;
        
        private string obecField;
        
        private string obecZahraniciField;
        
        private string systemizaceVyjimkaField;
        
        private string kategorieField;
        
        private string tridaPlatovaField;
        
        private decimal uvazekField;
        
        private string utajeniStupenField;
        
        private decimal financovaniEUField;
        
        private bool financovaniEUFieldSpecified;
        
        private decimal financovaniOstatniField;
        
        private bool financovaniOstatniFieldSpecified;
        
        private decimal financovaniNNVField;
        
        private bool financovaniNNVFieldSpecified;
        
        private bool obcanstviCRField;
        
        private bool obcanstviCRFieldSpecified;
        
        private bool zakazKonkurenceField;
        
        private bool zakazKonkurenceFieldSpecified;
        
        private string vzdelaniStupenSnizeniField;
        
        private string oborPozadovanyField;
        
        private string oborPozadovanyISCEDField;
        
        private decimal praxePozadovanaField;
        
        private bool praxePozadovanaFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZkouskaJazykovaSkupina")]
        public ZkouskaJazykovaSkupinaType1[] ZkouskaJazykovaSkupina {
            get {
                return this.zkouskaJazykovaSkupinaField;
            }
            set {
                this.zkouskaJazykovaSkupinaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JazykCiziSkupina")]
        public JazykCiziSkupinaType1[] JazykCiziSkupina {
            get {
                return this.jazykCiziSkupinaField;
            }
            set {
                this.jazykCiziSkupinaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idExterni {
            get {
                return this.idExterniField;
            }
            set {
                this.idExterniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime platnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostOdSpecified {
            get {
                return this.platnostOdFieldSpecified;
            }
            set {
                this.platnostOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime platnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string obecZahranici {
            get {
                return this.obecZahraniciField;
            }
            set {
                this.obecZahraniciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string systemizaceVyjimka {
            get {
                return this.systemizaceVyjimkaField;
            }
            set {
                this.systemizaceVyjimkaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tridaPlatova {
            get {
                return this.tridaPlatovaField;
            }
            set {
                this.tridaPlatovaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal uvazek {
            get {
                return this.uvazekField;
            }
            set {
                this.uvazekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string utajeniStupen {
            get {
                return this.utajeniStupenField;
            }
            set {
                this.utajeniStupenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal financovaniEU {
            get {
                return this.financovaniEUField;
            }
            set {
                this.financovaniEUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool financovaniEUSpecified {
            get {
                return this.financovaniEUFieldSpecified;
            }
            set {
                this.financovaniEUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal financovaniOstatni {
            get {
                return this.financovaniOstatniField;
            }
            set {
                this.financovaniOstatniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool financovaniOstatniSpecified {
            get {
                return this.financovaniOstatniFieldSpecified;
            }
            set {
                this.financovaniOstatniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal financovaniNNV {
            get {
                return this.financovaniNNVField;
            }
            set {
                this.financovaniNNVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool financovaniNNVSpecified {
            get {
                return this.financovaniNNVFieldSpecified;
            }
            set {
                this.financovaniNNVFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool obcanstviCR {
            get {
                return this.obcanstviCRField;
            }
            set {
                this.obcanstviCRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool obcanstviCRSpecified {
            get {
                return this.obcanstviCRFieldSpecified;
            }
            set {
                this.obcanstviCRFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zakazKonkurence {
            get {
                return this.zakazKonkurenceField;
            }
            set {
                this.zakazKonkurenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zakazKonkurenceSpecified {
            get {
                return this.zakazKonkurenceFieldSpecified;
            }
            set {
                this.zakazKonkurenceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vzdelaniStupenSnizeni {
            get {
                return this.vzdelaniStupenSnizeniField;
            }
            set {
                this.vzdelaniStupenSnizeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oborPozadovany {
            get {
                return this.oborPozadovanyField;
            }
            set {
                this.oborPozadovanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oborPozadovanyISCED {
            get {
                return this.oborPozadovanyISCEDField;
            }
            set {
                this.oborPozadovanyISCEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal praxePozadovana {
            get {
                return this.praxePozadovanaField;
            }
            set {
                this.praxePozadovanaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool praxePozadovanaSpecified {
            get {
                return this.praxePozadovanaFieldSpecified;
            }
            set {
                this.praxePozadovanaFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZkouskaJazykovaSkupinaType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ZkouskaJazykovaSkupinaType1 {
        
        private SkupinaCisloType2 cisloField;
        
        private ZkouskaJazykovaType1[] zkouskaJazykovaField;
        
        /// <remarks/>
        public SkupinaCisloType2 Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZkouskaJazykova")]
        public ZkouskaJazykovaType1[] ZkouskaJazykova {
            get {
                return this.zkouskaJazykovaField;
            }
            set {
                this.zkouskaJazykovaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZkouskaJazykovaType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ZkouskaJazykovaType1 {
        
        private ZkouskaJazykovaIdType2 idField;
        
        private ZkouskaJazykovaUrovenType2 urovenField;
        
        /// <remarks/>
        public ZkouskaJazykovaIdType2 Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public ZkouskaJazykovaUrovenType2 Uroven {
            get {
                return this.urovenField;
            }
            set {
                this.urovenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="JazykCiziSkupinaType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JazykCiziSkupinaType1 {
        
        private SkupinaCisloType2 cisloField;
        
        private JazykCiziType1[] jazykCiziField;
        
        /// <remarks/>
        public SkupinaCisloType2 Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JazykCizi")]
        public JazykCiziType1[] JazykCizi {
            get {
                return this.jazykCiziField;
            }
            set {
                this.jazykCiziField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="JazykCiziType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JazykCiziType1 {
        
        private JazykCiziIdType2 idField;
        
        private JazykCizUrovenType2 urovenField;
        
        /// <remarks/>
        public JazykCiziIdType2 Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public JazykCizUrovenType2 Uroven {
            get {
                return this.urovenField;
            }
            set {
                this.urovenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MistoSluzebniAtributyType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MistoSluzebniAtributyType1 : MistoAtributyType1 {
        
        private MistoSluzebniCinnostType[] cinnostField;
        
        private string predstavenyTypField;
        
        private bool klicoveField;
        
        private bool klicoveFieldSpecified;
        
        private string idReferencniField;
        
        private string idExterniReferencniField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cinnost")]
        public MistoSluzebniCinnostType[] Cinnost {
            get {
                return this.cinnostField;
            }
            set {
                this.cinnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string predstavenyTyp {
            get {
                return this.predstavenyTypField;
            }
            set {
                this.predstavenyTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool klicove {
            get {
                return this.klicoveField;
            }
            set {
                this.klicoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool klicoveSpecified {
            get {
                return this.klicoveFieldSpecified;
            }
            set {
                this.klicoveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idReferencni {
            get {
                return this.idReferencniField;
            }
            set {
                this.idReferencniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idExterniReferencni {
            get {
                return this.idExterniReferencniField;
            }
            set {
                this.idExterniReferencniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MistoPracovniAtributyType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MistoPracovniAtributyType1 : MistoAtributyType1 {
        
        private string cinnostField;
        
        private string vedouciTypField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cinnost {
            get {
                return this.cinnostField;
            }
            set {
                this.cinnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vedouciTyp {
            get {
                return this.vedouciTypField;
            }
            set {
                this.vedouciTypField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MistoSpecialniAtributyType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MistoSpecialniAtributyType1 {
        
        private string idField;
        
        private string idExterniField;
        
        private System.DateTime platnostOdField;
        
        private bool platnostOdFieldSpecified;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private string statField;
        
        private string regionField;
        
        private string obecField;
        
        private string obecZahraniciField;
        
        private string kategorieField;
        
        private decimal uvazekField;
        
        private bool uvazekFieldSpecified;
        
        private string predstavenyTypField;
        
        private string vedouciTypField;
        
        private string cinnostField;
        
        private string vzdelaniStupenSnizeniField;
        
        private string oborPozadovanyField;
        
        private string oborPozadovanyISCEDField;
        
        private decimal praxePozadovanaField;
        
        private bool praxePozadovanaFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idExterni {
            get {
                return this.idExterniField;
            }
            set {
                this.idExterniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime platnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostOdSpecified {
            get {
                return this.platnostOdFieldSpecified;
            }
            set {
                this.platnostOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime platnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string obecZahranici {
            get {
                return this.obecZahraniciField;
            }
            set {
                this.obecZahraniciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal uvazek {
            get {
                return this.uvazekField;
            }
            set {
                this.uvazekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uvazekSpecified {
            get {
                return this.uvazekFieldSpecified;
            }
            set {
                this.uvazekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string predstavenyTyp {
            get {
                return this.predstavenyTypField;
            }
            set {
                this.predstavenyTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vedouciTyp {
            get {
                return this.vedouciTypField;
            }
            set {
                this.vedouciTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cinnost {
            get {
                return this.cinnostField;
            }
            set {
                this.cinnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vzdelaniStupenSnizeni {
            get {
                return this.vzdelaniStupenSnizeniField;
            }
            set {
                this.vzdelaniStupenSnizeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oborPozadovany {
            get {
                return this.oborPozadovanyField;
            }
            set {
                this.oborPozadovanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oborPozadovanyISCED {
            get {
                return this.oborPozadovanyISCEDField;
            }
            set {
                this.oborPozadovanyISCEDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal praxePozadovana {
            get {
                return this.praxePozadovanaField;
            }
            set {
                this.praxePozadovanaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool praxePozadovanaSpecified {
            get {
                return this.praxePozadovanaFieldSpecified;
            }
            set {
                this.praxePozadovanaFieldSpecified = value;
            }
        }
    }
}
