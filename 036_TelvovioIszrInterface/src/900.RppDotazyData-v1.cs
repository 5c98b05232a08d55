namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamOvmSpuu2DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisSeznamOvmSpuu2DataResponseType : RppDotazyDataResponseAbstractType {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeznamOvm2", typeof(SeznamOvm2Type))]
        [System.Xml.Serialization.XmlElementAttribute("SeznamSpuu2", typeof(SeznamSpuu2Type))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class SeznamOvm2Type {

        private ZakladOvm2Type[] ovmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ovm")]
        public ZakladOvm2Type[] Ovm {
            get {
                return this.ovmField;
            }
            set {
                this.ovmField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class ZakladOvm2Type {

        private string identifikatorOvmField;

        private TypOvmType typOvmField;

        private LokalniAifoType aifoField;

        private int icoField;

        private bool icoFieldSpecified;

        private string nazevOvmField;

        private string[] seznamIdentifikatoruKategoriiOvmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvm {
            get {
                return this.identifikatorOvmField;
            }
            set {
                this.identifikatorOvmField = value;
            }
        }

        /// <remarks/>
        public TypOvmType TypOvm {
            get {
                return this.typOvmField;
            }
            set {
                this.typOvmField = value;
            }
        }

        /// <remarks/>
        public LokalniAifoType Aifo {
            get {
                return this.aifoField;
            }
            set {
                this.aifoField = value;
            }
        }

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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IcoSpecified {
            get {
                return this.icoFieldSpecified;
            }
            set {
                this.icoFieldSpecified = value;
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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IdentifikatorKategorieOvm", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamIdentifikatoruKategoriiOvm {
            get {
                return this.seznamIdentifikatoruKategoriiOvmField;
            }
            set {
                this.seznamIdentifikatoruKategoriiOvmField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class SeznamSpuu2Type {

        private ZakladSpuu2Type[] spuuField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Spuu")]
        public ZakladSpuu2Type[] Spuu {
            get {
                return this.spuuField;
            }
            set {
                this.spuuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class ZakladSpuu2Type {

        private string identiifkatorSpuuField;

        private int icoField;

        private string[] seznamIdentifikatoruKategoriiSpuuField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentiifkatorSpuu {
            get {
                return this.identiifkatorSpuuField;
            }
            set {
                this.identiifkatorSpuuField = value;
            }
        }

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
        [System.Xml.Serialization.XmlArrayItemAttribute("IdentifikatorKategorieSpuu", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamIdentifikatoruKategoriiSpuu {
            get {
                return this.seznamIdentifikatoruKategoriiSpuuField;
            }
            set {
                this.seznamIdentifikatoruKategoriiSpuuField = value;
            }
        }
    }
}
