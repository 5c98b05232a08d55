namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisOpravneni2DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisOpravneni2DataResponseType : RppDotazyDataResponseAbstractType {
        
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
        
        private string[] seznamPravnichPredpisuField;
        
        private RoleSubjektuType[] seznamRoliKatOvmField;
        
        private RoleSubjektuType[] seznamRoliKatSpuuField;
        
        private RoleSubjektuType[] seznamRoliOvmField;
        
        private StatutRoleOvmType[] seznamRoliOvmStatutField;
        
        private RoleSubjektuType[] seznamRoliSpuuField;
        
        private UdajPristupuType[] seznamUdajuPristupuField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyCerpajici {
            get {
                return this.kodAgendyCerpajiciField;
            }
            set {
                this.kodAgendyCerpajiciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendyPoskytujici {
            get {
                return this.kodAgendyPoskytujiciField;
            }
            set {
                this.kodAgendyPoskytujiciField = value;
            }
        }
        
        /// <remarks/>
        public int KodAis {
            get {
                return this.kodAisField;
            }
            set {
                this.kodAisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodAisSpecified {
            get {
                return this.kodAisFieldSpecified;
            }
            set {
                this.kodAisFieldSpecified = value;
            }
        }
        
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
        public string KodPrurezOpravneni {
            get {
                return this.kodPrurezOpravneniField;
            }
            set {
                this.kodPrurezOpravneniField = value;
            }
        }
        
        /// <remarks/>
        public string TextZduvodneni {
            get {
                return this.textZduvodneniField;
            }
            set {
                this.textZduvodneniField = value;
            }
        }
        
        /// <remarks/>
        public string TypOpravneni {
            get {
                return this.typOpravneniField;
            }
            set {
                this.typOpravneniField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleKatOvm", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliKatOvm {
            get {
                return this.seznamRoliKatOvmField;
            }
            set {
                this.seznamRoliKatOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleKatSpuu", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliKatSpuu {
            get {
                return this.seznamRoliKatSpuuField;
            }
            set {
                this.seznamRoliKatSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleOvm", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliOvm {
            get {
                return this.seznamRoliOvmField;
            }
            set {
                this.seznamRoliOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleOvmStatut", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public StatutRoleOvmType[] SeznamRoliOvmStatut {
            get {
                return this.seznamRoliOvmStatutField;
            }
            set {
                this.seznamRoliOvmStatutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleSpuu", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliSpuu {
            get {
                return this.seznamRoliSpuuField;
            }
            set {
                this.seznamRoliSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UdajPristupu", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public UdajPristupuType[] SeznamUdajuPristupu {
            get {
                return this.seznamUdajuPristupuField;
            }
            set {
                this.seznamUdajuPristupuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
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
}
