namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisVyuzitiRocniData", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisVyuzitiRocniDataType {
        private int poradoveCisloZaznamuField;

        private int poradoveCisloVetyField;

        private bool poradoveCisloVetyFieldSpecified;

        private int maxPocetZaznamuField;

        private int maxPocetVetField;

        private bool maxPocetVetFieldSpecified;

        /// <remarks/>
        public int PoradoveCisloZaznamu {
            get {
                return this.poradoveCisloZaznamuField;
            }
            set {
                this.poradoveCisloZaznamuField = value;
            }
        }

        /// <remarks/>
        public int PoradoveCisloVety {
            get {
                return this.poradoveCisloVetyField;
            }
            set {
                this.poradoveCisloVetyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoradoveCisloVetySpecified {
            get {
                return this.poradoveCisloVetyFieldSpecified;
            }
            set {
                this.poradoveCisloVetyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int MaxPocetZaznamu {
            get {
                return this.maxPocetZaznamuField;
            }
            set {
                this.maxPocetZaznamuField = value;
            }
        }

        /// <remarks/>
        public int MaxPocetVet {
            get {
                return this.maxPocetVetField;
            }
            set {
                this.maxPocetVetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPocetVetSpecified {
            get {
                return this.maxPocetVetFieldSpecified;
            }
            set {
                this.maxPocetVetFieldSpecified = value;
            }
        }
    }
}
