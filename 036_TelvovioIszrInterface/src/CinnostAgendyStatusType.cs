namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class CinnostAgendyStatusType {
        
        private string kodField;
        
        private string nazevField;
        
        private string popisField;
        
        private string typCinnostiField;
        
        private string popisTypuCinnostiField;
        
        private int poradiField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private PovolenyOsCinnostAgendyVypisType[] seznamPovolOvmField;
        
        private PovolenyOsCinnostAgendyVypisType[] seznamPovolSpuuField;
        
        private PovolenyOsCinnostAgendyVypisType[] seznamPovolKatOvmField;
        
        private PovolenyOsCinnostAgendyVypisType[] seznamPovolKatSpuuField;
        
        private StatutarniMesto5Type[] seznamVykonStatutCinnostField;
        
        private StavRppType stavCinnostniRoleField;
        
        private bool stavCinnostniRoleFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        public string TypCinnosti {
            get {
                return this.typCinnostiField;
            }
            set {
                this.typCinnostiField = value;
            }
        }
        
        /// <remarks/>
        public string PopisTypuCinnosti {
            get {
                return this.popisTypuCinnostiField;
            }
            set {
                this.popisTypuCinnostiField = value;
            }
        }
        
        /// <remarks/>
        public int Poradi {
            get {
                return this.poradiField;
            }
            set {
                this.poradiField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("PovoleneOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenyOsCinnostAgendyVypisType[] SeznamPovolOvm {
            get {
                return this.seznamPovolOvmField;
            }
            set {
                this.seznamPovolOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovoleneOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenyOsCinnostAgendyVypisType[] SeznamPovolSpuu {
            get {
                return this.seznamPovolSpuuField;
            }
            set {
                this.seznamPovolSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovoleneOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenyOsCinnostAgendyVypisType[] SeznamPovolKatOvm {
            get {
                return this.seznamPovolKatOvmField;
            }
            set {
                this.seznamPovolKatOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovoleneOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenyOsCinnostAgendyVypisType[] SeznamPovolKatSpuu {
            get {
                return this.seznamPovolKatSpuuField;
            }
            set {
                this.seznamPovolKatSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("VykonStatutCinnost", IsNullable=false)]
        public StatutarniMesto5Type[] SeznamVykonStatutCinnost {
            get {
                return this.seznamVykonStatutCinnostField;
            }
            set {
                this.seznamVykonStatutCinnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavCinnostniRole {
            get {
                return this.stavCinnostniRoleField;
            }
            set {
                this.stavCinnostniRoleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavCinnostniRoleSpecified {
            get {
                return this.stavCinnostniRoleFieldSpecified;
            }
            set {
                this.stavCinnostniRoleFieldSpecified = value;
            }
        }
    }
}
