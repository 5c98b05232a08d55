namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamZmenNespravnost:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiSeznamZmenNespravnost", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamZmenNespravnost:v1", IsNullable=false)]
    public partial class RuianCtiSeznamZmenNespravnostType : IszrZadostAbstractType {
        private RuianCtiSeznamZmenNespravnostTypeZadost zadostField;

        /// <remarks/>
        public RuianCtiSeznamZmenNespravnostType() {
        }

        /// <remarks/>
        public RuianCtiSeznamZmenNespravnostTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamZmenNespravnost:v1")]
    public partial class RuianCtiSeznamZmenNespravnostTypeZadost {
        private CtiSeznamZmenNespravnostDotazType ruianCtiSeznamZmenNespravnostDataField;

        /// <remarks/>
        public RuianCtiSeznamZmenNespravnostTypeZadost() {
        }

        /// <remarks/>
        public CtiSeznamZmenNespravnostDotazType RuianCtiSeznamZmenNespravnostData {
            get {
                return this.ruianCtiSeznamZmenNespravnostDataField;
            }
            set {
                this.ruianCtiSeznamZmenNespravnostDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:SeznamZmenNespravnostTypy:v1")]
    public partial class CtiSeznamZmenNespravnostDotazType {
        private System.DateTime datumOdField;

        private System.DateTime datumDoField;

        private bool datumDoFieldSpecified;

        private TypPrvkuType typPrvkuKodField;

        private bool typPrvkuKodFieldSpecified;

        private AtributType typUdajeKodField;

        private bool typUdajeKodFieldSpecified;

        private long prvekIdField;

        private bool prvekIdFieldSpecified;

        private int uupTypField;

        private bool uupTypFieldSpecified;

        private int uupSubtypField;

        private bool uupSubtypFieldSpecified;

        /// <remarks/>
        public CtiSeznamZmenNespravnostDotazType() {
        }

        /// <remarks/>
        public System.DateTime DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }

        /// <remarks/>
        public System.DateTime DatumDo {
            get {
                return this.datumDoField;
            }
            set {
                this.datumDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumDoSpecified {
            get {
                return this.datumDoFieldSpecified;
            }
            set {
                this.datumDoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public TypPrvkuType TypPrvkuKod {
            get {
                return this.typPrvkuKodField;
            }
            set {
                this.typPrvkuKodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypPrvkuKodSpecified {
            get {
                return this.typPrvkuKodFieldSpecified;
            }
            set {
                this.typPrvkuKodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public AtributType TypUdajeKod {
            get {
                return this.typUdajeKodField;
            }
            set {
                this.typUdajeKodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypUdajeKodSpecified {
            get {
                return this.typUdajeKodFieldSpecified;
            }
            set {
                this.typUdajeKodFieldSpecified = value;
            }
        }

        /// <remarks/>
        public long PrvekId {
            get {
                return this.prvekIdField;
            }
            set {
                this.prvekIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrvekIdSpecified {
            get {
                return this.prvekIdFieldSpecified;
            }
            set {
                this.prvekIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int UupTyp {
            get {
                return this.uupTypField;
            }
            set {
                this.uupTypField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UupTypSpecified {
            get {
                return this.uupTypFieldSpecified;
            }
            set {
                this.uupTypFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int UupSubtyp {
            get {
                return this.uupSubtypField;
            }
            set {
                this.uupSubtypField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UupSubtypSpecified {
            get {
                return this.uupSubtypFieldSpecified;
            }
            set {
                this.uupSubtypFieldSpecified = value;
            }
        }
    }
}
