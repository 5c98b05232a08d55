namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public partial class StatutOpravneniEditType {
        private string kodOpravneniField;

        private OvmCinnostType[] roleField;

        private bool odebranoField;

        private bool odebranoFieldSpecified;

        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;

        private TypZmenyEditType typZmenyField;

        private bool typZmenyFieldSpecified;

        private bool zmenaMoField;

        private bool zmenaMoFieldSpecified;

        private string poznamkaField;

        /// <remarks/>
        public string KodOpravneni {
            get {
                return this.kodOpravneniField;
            }
            set {
                this.kodOpravneniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Role")]
        public OvmCinnostType[] Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }

        /// <remarks/>
        public bool Odebrano {
            get {
                return this.odebranoField;
            }
            set {
                this.odebranoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdebranoSpecified {
            get {
                return this.odebranoFieldSpecified;
            }
            set {
                this.odebranoFieldSpecified = value;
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
        public TypZmenyEditType TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypZmenySpecified {
            get {
                return this.typZmenyFieldSpecified;
            }
            set {
                this.typZmenyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ZmenaMo {
            get {
                return this.zmenaMoField;
            }
            set {
                this.zmenaMoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZmenaMoSpecified {
            get {
                return this.zmenaMoFieldSpecified;
            }
            set {
                this.zmenaMoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public partial class OvmCinnostType {
        private string identifikatorOvmField;

        private string kodCinnostiField;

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
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodCinnosti {
            get {
                return this.kodCinnostiField;
            }
            set {
                this.kodCinnostiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public partial class StatutPovOvmEditType {
        private string identifikatorOvmField;

        private bool odebranoField;

        private bool odebranoFieldSpecified;

        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;

        private TypZmenyEditType typZmenyField;

        private bool typZmenyFieldSpecified;

        private bool zmenaMoField;

        private bool zmenaMoFieldSpecified;

        private string poznamkaField;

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
        public bool Odebrano {
            get {
                return this.odebranoField;
            }
            set {
                this.odebranoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdebranoSpecified {
            get {
                return this.odebranoFieldSpecified;
            }
            set {
                this.odebranoFieldSpecified = value;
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
        public TypZmenyEditType TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypZmenySpecified {
            get {
                return this.typZmenyFieldSpecified;
            }
            set {
                this.typZmenyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ZmenaMo {
            get {
                return this.zmenaMoField;
            }
            set {
                this.zmenaMoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZmenaMoSpecified {
            get {
                return this.zmenaMoFieldSpecified;
            }
            set {
                this.zmenaMoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public partial class StatutRoleGlIsEditType {
        private OvmCinnostType roleField;

        private bool odebranoField;

        private bool odebranoFieldSpecified;

        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;

        private TypZmenyEditType typZmenyField;

        private bool typZmenyFieldSpecified;

        private bool zmenaMoField;

        private bool zmenaMoFieldSpecified;

        private string poznamkaField;

        private int[] seznamKoduAisField;

        /// <remarks/>
        public OvmCinnostType Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }

        /// <remarks/>
        public bool Odebrano {
            get {
                return this.odebranoField;
            }
            set {
                this.odebranoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdebranoSpecified {
            get {
                return this.odebranoFieldSpecified;
            }
            set {
                this.odebranoFieldSpecified = value;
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
        public TypZmenyEditType TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypZmenySpecified {
            get {
                return this.typZmenyFieldSpecified;
            }
            set {
                this.typZmenyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ZmenaMo {
            get {
                return this.zmenaMoField;
            }
            set {
                this.zmenaMoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZmenaMoSpecified {
            get {
                return this.zmenaMoFieldSpecified;
            }
            set {
                this.zmenaMoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodAis", IsNullable=false)]
        public int[] SeznamKoduAis {
            get {
                return this.seznamKoduAisField;
            }
            set {
                this.seznamKoduAisField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public partial class StatutRoleEditType {
        private OvmCinnostType roleField;

        private bool odebranoField;

        private bool odebranoFieldSpecified;

        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;

        private TypZmenyEditType typZmenyField;

        private bool typZmenyFieldSpecified;

        private bool zmenaMoField;

        private bool zmenaMoFieldSpecified;

        private string poznamkaField;

        /// <remarks/>
        public OvmCinnostType Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }

        /// <remarks/>
        public bool Odebrano {
            get {
                return this.odebranoField;
            }
            set {
                this.odebranoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdebranoSpecified {
            get {
                return this.odebranoFieldSpecified;
            }
            set {
                this.odebranoFieldSpecified = value;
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
        public TypZmenyEditType TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypZmenySpecified {
            get {
                return this.typZmenyFieldSpecified;
            }
            set {
                this.typZmenyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ZmenaMo {
            get {
                return this.zmenaMoField;
            }
            set {
                this.zmenaMoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZmenaMoSpecified {
            get {
                return this.zmenaMoFieldSpecified;
            }
            set {
                this.zmenaMoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public partial class StatutSluzbyVsEditType {
        private string identifikatorOvmField;

        private string identifikatorSluzbyField;

        private bool odebranoField;

        private bool odebranoFieldSpecified;

        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;

        private string pusobnostField;

        private TypZmenyEditType typZmenyField;

        private bool typZmenyFieldSpecified;

        private string poznamkaField;

        private MistniPrislusnostType[] seznamMistniPrislusnostField;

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
        public string IdentifikatorSluzby {
            get {
                return this.identifikatorSluzbyField;
            }
            set {
                this.identifikatorSluzbyField = value;
            }
        }

        /// <remarks/>
        public bool Odebrano {
            get {
                return this.odebranoField;
            }
            set {
                this.odebranoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdebranoSpecified {
            get {
                return this.odebranoFieldSpecified;
            }
            set {
                this.odebranoFieldSpecified = value;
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
        public string Pusobnost {
            get {
                return this.pusobnostField;
            }
            set {
                this.pusobnostField = value;
            }
        }

        /// <remarks/>
        public TypZmenyEditType TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypZmenySpecified {
            get {
                return this.typZmenyFieldSpecified;
            }
            set {
                this.typZmenyFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MistniPrislusnost", IsNullable=false)]
        public MistniPrislusnostType[] SeznamMistniPrislusnost {
            get {
                return this.seznamMistniPrislusnostField;
            }
            set {
                this.seznamMistniPrislusnostField = value;
            }
        }
    }
}
