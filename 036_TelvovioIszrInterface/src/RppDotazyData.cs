namespace Telvovio.Iszr.Interface {
    using Telvovio.Iszr.Interface;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisOpravneni3DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RppVypisOpravneni3DataResponseType : RppDotazyDataResponseAbstractType {
        
        private string kodAgendyCerpajiciField;
        
        private string kodAgendyPoskytujiciField;
        
        private int kodAisField;
        
        private bool kodAisFieldSpecified;
        
        private string kodOpravneniField;
        
        private string kodPrurezOpravneniField;
        
        private string textZduvodneniField;
        
        private string typOpravneniField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private UstanoveniPpType[] seznamPravnichPredpisuField;
        
        private RoleSubjektuType[] seznamRoliKatOvmField;
        
        private RoleSubjektuType[] seznamRoliKatSpuuField;
        
        private RoleSubjektuType[] seznamRoliOvmField;
        
        private StatutRoleOvmType[] seznamRoliOvmStatutField;
        
        private RoleSubjektuType[] seznamRoliSpuuField;
        
        private UdajPristupuType[] seznamUdajuPristupuField;
        
        private StavRppType stavField;

        private bool stavFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyCerpajici {
            get {
                return this.kodAgendyCerpajiciField;
            }
            set {
                this.kodAgendyCerpajiciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyPoskytujici {
            get {
                return this.kodAgendyPoskytujiciField;
            }
            set {
                this.kodAgendyPoskytujiciField = value;
            }
        }
        
        public int KodAis {
            get {
                return this.kodAisField;
            }
            set {
                this.kodAisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodAisSpecified {
            get {
                return this.kodAisFieldSpecified;
            }
            set {
                this.kodAisFieldSpecified = value;
            }
        }
        
        public string KodOpravneni {
            get {
                return this.kodOpravneniField;
            }
            set {
                this.kodOpravneniField = value;
            }
        }
        
        public string KodPrurezOpravneni {
            get {
                return this.kodPrurezOpravneniField;
            }
            set {
                this.kodPrurezOpravneniField = value;
            }
        }
        
        public string TextZduvodneni {
            get {
                return this.textZduvodneniField;
            }
            set {
                this.textZduvodneniField = value;
            }
        }
        
        public string TypOpravneni {
            get {
                return this.typOpravneniField;
            }
            set {
                this.typOpravneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleKatOvm", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliKatOvm {
            get {
                return this.seznamRoliKatOvmField;
            }
            set {
                this.seznamRoliKatOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleKatSpuu", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliKatSpuu {
            get {
                return this.seznamRoliKatSpuuField;
            }
            set {
                this.seznamRoliKatSpuuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleOvm", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliOvm {
            get {
                return this.seznamRoliOvmField;
            }
            set {
                this.seznamRoliOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleOvmStatut", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public StatutRoleOvmType[] SeznamRoliOvmStatut {
            get {
                return this.seznamRoliOvmStatutField;
            }
            set {
                this.seznamRoliOvmStatutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleSpuu", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliSpuu {
            get {
                return this.seznamRoliSpuuField;
            }
            set {
                this.seznamRoliSpuuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UdajPristupu", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public UdajPristupuType[] SeznamUdajuPristupu {
            get {
                return this.seznamUdajuPristupuField;
            }
            set {
                this.seznamUdajuPristupuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StatutRoleOvmType {
        
        private string identifikatorOvmField;
        
        private string kodCinnostiField;
        
        private bool odebranoField;
        
        private bool odebranoFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvm {
            get {
                return this.identifikatorOvmField;
            }
            set {
                this.identifikatorOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodCinnosti {
            get {
                return this.kodCinnostiField;
            }
            set {
                this.kodCinnostiField = value;
            }
        }
        
        public bool Odebrano {
            get {
                return this.odebranoField;
            }
            set {
                this.odebranoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdebranoSpecified {
            get {
                return this.odebranoFieldSpecified;
            }
            set {
                this.odebranoFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UdajPristupuType {
        
        private string kodUdajeField;
        
        private string textDuvoduField;
        
        private OpravneniUdajTypType urovenPristupuField;

        public string KodUdaje {
            get {
                return this.kodUdajeField;
            }
            set {
                this.kodUdajeField = value;
            }
        }
        
        public string TextDuvodu {
            get {
                return this.textDuvoduField;
            }
            set {
                this.textDuvoduField = value;
            }
        }
        
        public OpravneniUdajTypType UrovenPristupu {
            get {
                return this.urovenPristupuField;
            }
            set {
                this.urovenPristupuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisOvmSpuu4DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RppVypisOvmSpuu4DataResponseType : RppDotazyDataResponseAbstractType {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("UdajeOvm", typeof(KompletniOvm4Type))]
        [System.Xml.Serialization.XmlElementAttribute("UdajeSpuu", typeof(KompletniSpuu4Type))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
