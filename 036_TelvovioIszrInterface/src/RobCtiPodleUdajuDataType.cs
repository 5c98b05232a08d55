namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RobCtiPodleUdaju2DataType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rob:schemas:RobDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RobCtiPodleUdajuData", Namespace="urn:cz:isvs:rob:schemas:RobDotazyData:v1", IsNullable=false)]
    public partial class RobCtiPodleUdajuDataType {
        
        private AdresaPobytuType adresaPobytuField;
        
        private string datovaSchrankaIdField;
        
        private System.Nullable<System.DateTime> datumNarozeniField;
        
        private bool datumNarozeniFieldSpecified;
        
        private System.Nullable<System.DateTime> datumPravniMociUmrtiField;
        
        private bool datumPravniMociUmrtiFieldSpecified;
        
        private System.Nullable<System.DateTime> datumUmrtiField;
        
        private bool datumUmrtiFieldSpecified;
        
        private string jmenoField;
        
        private MistoNarozeniType mistoNarozeniField;
        
        private MistoUmrtiType mistoUmrtiField;
        
        private string prijmeniField;
        
        private DokladType dokladField;
        
        private int obcanstviField;
        
        private bool obcanstviFieldSpecified;
        
        private TypPorovnaniType3 typPorovnaniField;
        
        private bool znepristupniLogField;
        
        private bool znepristupniLogFieldSpecified;
        
        public RobCtiPodleUdajuDataType() {
            this.typPorovnaniField = TypPorovnaniType3.diakritika;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AdresaPobytuType AdresaPobytu {
            get {
                return this.adresaPobytuField;
            }
            set {
                this.adresaPobytuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DatovaSchrankaId {
            get {
                return this.datovaSchrankaIdField;
            }
            set {
                this.datovaSchrankaIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumNarozeniSpecified {
            get {
                return this.datumNarozeniFieldSpecified;
            }
            set {
                this.datumNarozeniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumPravniMociUmrti {
            get {
                return this.datumPravniMociUmrtiField;
            }
            set {
                this.datumPravniMociUmrtiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPravniMociUmrtiSpecified {
            get {
                return this.datumPravniMociUmrtiFieldSpecified;
            }
            set {
                this.datumPravniMociUmrtiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DatumUmrti {
            get {
                return this.datumUmrtiField;
            }
            set {
                this.datumUmrtiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUmrtiSpecified {
            get {
                return this.datumUmrtiFieldSpecified;
            }
            set {
                this.datumUmrtiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MistoNarozeniType MistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MistoUmrtiType MistoUmrti {
            get {
                return this.mistoUmrtiField;
            }
            set {
                this.mistoUmrtiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public DokladType Doklad {
            get {
                return this.dokladField;
            }
            set {
                this.dokladField = value;
            }
        }
        
        /// <remarks/>
        public int Obcanstvi {
            get {
                return this.obcanstviField;
            }
            set {
                this.obcanstviField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObcanstviSpecified {
            get {
                return this.obcanstviFieldSpecified;
            }
            set {
                this.obcanstviFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TypPorovnaniType3.diakritika)]
        public TypPorovnaniType3 typPorovnani {
            get {
                return this.typPorovnaniField;
            }
            set {
                this.typPorovnaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool znepristupniLog {
            get {
                return this.znepristupniLogField;
            }
            set {
                this.znepristupniLogField = value;
            }
        }
        
        /// <remarks/>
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
