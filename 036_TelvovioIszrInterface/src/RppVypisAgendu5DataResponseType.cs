namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisAgendu5DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public class RppVypisAgendu5DataResponseType : RppDotazyDataResponseAbstractType {
        
        private Agenda5Type agendaField;
        
        private ObjektUdajVypis4Type[] seznamObjektUdajVypisField;
        
        private PovolenySubjektVypisType[] seznamPovolOvmField;
        
        private PovolenySubjektVypisType[] seznamPovolSpuuField;
        
        private PovolenySubjektVypisType[] seznamPovolKatOvmField;
        
        private PovolenySubjektVypisType[] seznamPovolKatSpuuField;
        
        private UstanoveniPravnihoPredpisuType[] seznamUstanoveniPpField;
        
        private CinnostAgendyStatusType[] seznamCinnostAgendyStatusField;
        
        private OpravneniUdajCinnostniRoleVypisType[] seznamOpravneniUdajCinRoleVypisField;
        
        private PovoleneAisCinnostniRoleVypisType[] seznamPovolAisCinRoleVypisField;
        
        private SluzbaVsVypisType[] seznamSluzebVsField;
        
        /// <remarks/>
        public Agenda5Type Agenda {
            get {
                return this.agendaField;
            }
            set {
                this.agendaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObjektUdaj", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public ObjektUdajVypis4Type[] SeznamObjektUdajVypis {
            get {
                return this.seznamObjektUdajVypisField;
            }
            set {
                this.seznamObjektUdajVypisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenySubjektVypisType[] SeznamPovolOvm {
            get {
                return this.seznamPovolOvmField;
            }
            set {
                this.seznamPovolOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenySubjektVypisType[] SeznamPovolSpuu {
            get {
                return this.seznamPovolSpuuField;
            }
            set {
                this.seznamPovolSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenySubjektVypisType[] SeznamPovolKatOvm {
            get {
                return this.seznamPovolKatOvmField;
            }
            set {
                this.seznamPovolKatOvmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyOs", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovolenySubjektVypisType[] SeznamPovolKatSpuu {
            get {
                return this.seznamPovolKatSpuuField;
            }
            set {
                this.seznamPovolKatSpuuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UstanoveniPp", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public UstanoveniPravnihoPredpisuType[] SeznamUstanoveniPp {
            get {
                return this.seznamUstanoveniPpField;
            }
            set {
                this.seznamUstanoveniPpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Cinnost", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public CinnostAgendyStatusType[] SeznamCinnostAgendyStatus {
            get {
                return this.seznamCinnostAgendyStatusField;
            }
            set {
                this.seznamCinnostAgendyStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OpravneniUdaj", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public OpravneniUdajCinnostniRoleVypisType[] SeznamOpravneniUdajCinRoleVypis {
            get {
                return this.seznamOpravneniUdajCinRoleVypisField;
            }
            set {
                this.seznamOpravneniUdajCinRoleVypisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PovolenyAis", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public PovoleneAisCinnostniRoleVypisType[] SeznamPovolAisCinRoleVypis {
            get {
                return this.seznamPovolAisCinRoleVypisField;
            }
            set {
                this.seznamPovolAisCinRoleVypisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SluzbaVs", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public SluzbaVsVypisType[] SeznamSluzebVs {
            get {
                return this.seznamSluzebVsField;
            }
            set {
                this.seznamSluzebVsField = value;
            }
        }
    }
}
