namespace Telvovio.Iszr.Interface {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class OpravneniRidiciType {
        
        private string kodOpravneniField;
        
        private string kodAgendyCerpajiciField;
        
        private string kodAgendyPoskytujiciField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;

        private OpravneniNaUdajType[] seznamOpravneniNaUdajeField;
        
        private RoleSubjektuType[] seznamRoliOvmField;
        
        private RoleSubjektuType[] seznamRoliKategoriiOvmField;
        
        private RoleSubjektuType[] seznamRoliSpuuField;
        
        private RoleSubjektuType[] seznamRoliKategoriiSpuuField;
        
        public string KodOpravneni {
            get {
                return this.kodOpravneniField;
            }
            set {
                this.kodOpravneniField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OpravneniNaUdaj", IsNullable=false)]
        public OpravneniNaUdajType[] SeznamOpravneniNaUdaje {
            get {
                return this.seznamOpravneniNaUdajeField;
            }
            set {
                this.seznamOpravneniNaUdajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleOvm", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliOvm {
            get {
                return this.seznamRoliOvmField;
            }
            set {
                this.seznamRoliOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleKatOvm", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliKategoriiOvm {
            get {
                return this.seznamRoliKategoriiOvmField;
            }
            set {
                this.seznamRoliKategoriiOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleSpuu", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliSpuu {
            get {
                return this.seznamRoliSpuuField;
            }
            set {
                this.seznamRoliSpuuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoleKatSpuu", IsNullable=false)]
        public RoleSubjektuType[] SeznamRoliKategoriiSpuu {
            get {
                return this.seznamRoliKategoriiSpuuField;
            }
            set {
                this.seznamRoliKategoriiSpuuField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class OpravneniNaUdajType {
        
        private string kodUdajeField;
        
        private OpravneniUdajTypType urovenPristupuField;
        
        public string KodUdaje {
            get {
                return this.kodUdajeField;
            }
            set {
                this.kodUdajeField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamOpravneniDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public class RppVypisSeznamOpravneniDataResponseType : RppDotazyDataResponseAbstractType {
        
        private OpravneniPristupuType[] seznamOpravneniPristupuField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OpravneniPristupu", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public OpravneniPristupuType[] SeznamOpravneniPristupu {
            get {
                return this.seznamOpravneniPristupuField;
            }
            set {
                this.seznamOpravneniPristupuField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class OpravneniPristupuType {
        
        private string kodOpravneniField;
        
        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;
        
        public string KodOpravneni {
            get {
                return this.kodOpravneniField;
            }
            set {
                this.kodOpravneniField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSluzbuVs2DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public class RppVypisSluzbuVs2DataResponseType : RppDotazyDataResponseAbstractType {
        
        private string identifikatorField;
        
        private string kodAgendyField;
        
        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;
        
        private string typSluzbyField;
        
        private string nazevField;
        
        private string popisField;
        
        private string[] seznamPravnichPredpisuField;
        
        private string[] seznamSubjektuSluzbyField;
        
        private string[] seznamCinnostiField;
        
        private Poskytovatel2Type[] seznamPoskytovateluField;
        
        private PoskytovatelStatut2Type[] seznamPoskytovateluStatutField;
        
        private Ukon2Type[] seznamUkonuField;
        
        private PracovisteOvm2Type[] seznamOvmPracovisteField;
        
        private StavRppType stavField;

        private bool stavFieldSpecified;

        public string Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendy {
            get {
                return this.kodAgendyField;
            }
            set {
                this.kodAgendyField = value;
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
        
        public string TypSluzby {
            get {
                return this.typSluzbyField;
            }
            set {
                this.typSluzbyField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public string[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", IsNullable=false)]
        public string[] SeznamSubjektuSluzby {
            get {
                return this.seznamSubjektuSluzbyField;
            }
            set {
                this.seznamSubjektuSluzbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodCinnosti", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamCinnosti {
            get {
                return this.seznamCinnostiField;
            }
            set {
                this.seznamCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Poskytovatel", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public Poskytovatel2Type[] SeznamPoskytovatelu {
            get {
                return this.seznamPoskytovateluField;
            }
            set {
                this.seznamPoskytovateluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StatutPoskytovatel", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public PoskytovatelStatut2Type[] SeznamPoskytovateluStatut {
            get {
                return this.seznamPoskytovateluStatutField;
            }
            set {
                this.seznamPoskytovateluStatutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Ukon", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public Ukon2Type[] SeznamUkonu {
            get {
                return this.seznamUkonuField;
            }
            set {
                this.seznamUkonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OvmPracoviste", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public PracovisteOvm2Type[] SeznamOvmPracoviste {
            get {
                return this.seznamOvmPracovisteField;
            }
            set {
                this.seznamOvmPracovisteField = value;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamUdajuAgendy2DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public class RppVypisSeznamUdajuAgendy2DataResponseType : RppDotazyDataResponseAbstractType {
        
        private UdajeAgendy2Type[] seznamUdajuAgendy2Field;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UdajeAgendy2", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public UdajeAgendy2Type[] SeznamUdajuAgendy2 {
            get {
                return this.seznamUdajuAgendy2Field;
            }
            set {
                this.seznamUdajuAgendy2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class UdajeAgendy2Type {
        
        private string kodAgendyField;
        
        private ObjektUdajuZaklad2Type[] seznamObjektuUdaju2Field;
        
        private UdajZaklad2Type[] seznamUdaju2Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodAgendy {
            get {
                return this.kodAgendyField;
            }
            set {
                this.kodAgendyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObjektUdaju", IsNullable=false)]
        public ObjektUdajuZaklad2Type[] SeznamObjektuUdaju2 {
            get {
                return this.seznamObjektuUdaju2Field;
            }
            set {
                this.seznamObjektuUdaju2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Udaj2", IsNullable=false)]
        public UdajZaklad2Type[] SeznamUdaju2 {
            get {
                return this.seznamUdaju2Field;
            }
            set {
                this.seznamUdaju2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class ObjektUdajuZaklad2Type {
        
        private string kodField;
        
        private int kodAisField;

        private bool kodAisFieldSpecified;

        private string nazevField;
        
        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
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
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class UdajZaklad2Type {
        
        private string kodField;
        
        private string nazevField;
        
        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;
        
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisSeznamPusobnostiOvm3DataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public class RppVypisSeznamPusobnostiOvm3DataResponseType : RppDotazyDataResponseAbstractType {
        
        private PusobnostVAgendeType[] seznamPusobnostiVAgendeField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostVAgende", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public PusobnostVAgendeType[] SeznamPusobnostiVAgende {
            get {
                return this.seznamPusobnostiVAgendeField;
            }
            set {
                this.seznamPusobnostiVAgendeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class PusobnostVAgendeType {
        
        private string agendaField;
        
        private PusobnostOvm3RType[] seznamPusobnostiOvm3RField;
        
        private PusobnostSpuu3RType[] seznamPusobnostiSpuu3RField;
        
        private PusobnostOvm3Type[] seznamPusobnostiOvm3Field;
        
        private PusobnostSpuu3Type[] seznamZakladPusobnostSpuuField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Agenda {
            get {
                return this.agendaField;
            }
            set {
                this.agendaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostOvm3R", IsNullable=false)]
        public PusobnostOvm3RType[] SeznamPusobnostiOvm3R {
            get {
                return this.seznamPusobnostiOvm3RField;
            }
            set {
                this.seznamPusobnostiOvm3RField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostSpuu3R", IsNullable=false)]
        public PusobnostSpuu3RType[] SeznamPusobnostiSpuu3R {
            get {
                return this.seznamPusobnostiSpuu3RField;
            }
            set {
                this.seznamPusobnostiSpuu3RField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostOvm3", IsNullable=false)]
        public PusobnostOvm3Type[] SeznamPusobnostiOvm3 {
            get {
                return this.seznamPusobnostiOvm3Field;
            }
            set {
                this.seznamPusobnostiOvm3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostSpuu3", IsNullable=false)]
        public PusobnostSpuu3Type[] SeznamZakladPusobnostSpuu {
            get {
                return this.seznamZakladPusobnostSpuuField;
            }
            set {
                this.seznamZakladPusobnostSpuuField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class PusobnostOvm3RType {
        
        private string identifikatorOvmField;
        
        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;
        
        private PusobnostOvmCinnost3Type[] seznamPusobnostiOvmCinnost3Field;
        
        private PusobnostOvmSluzbyVs3Type[] seznamPusobnostiOvmSluzbyVs3Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorOvm {
            get {
                return this.identifikatorOvmField;
            }
            set {
                this.identifikatorOvmField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostOvmCinnost3", IsNullable=false)]
        public PusobnostOvmCinnost3Type[] SeznamPusobnostiOvmCinnost3 {
            get {
                return this.seznamPusobnostiOvmCinnost3Field;
            }
            set {
                this.seznamPusobnostiOvmCinnost3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostOvmSluzbyVs3", IsNullable=false)]
        public PusobnostOvmSluzbyVs3Type[] SeznamPusobnostiOvmSluzbyVs3 {
            get {
                return this.seznamPusobnostiOvmSluzbyVs3Field;
            }
            set {
                this.seznamPusobnostiOvmSluzbyVs3Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class PusobnostOvmCinnost3Type {
        
        private string kodCinnostiField;
        
        private bool nevykonavamField;

        private bool nevykonavamFieldSpecified;

        private System.DateTime vznikCinnostiField;

        private System.DateTime zanikCinnostiField;

        private bool zanikCinnostiFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodCinnosti {
            get {
                return this.kodCinnostiField;
            }
            set {
                this.kodCinnostiField = value;
            }
        }
        
        public bool Nevykonavam {
            get {
                return this.nevykonavamField;
            }
            set {
                this.nevykonavamField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NevykonavamSpecified {
            get {
                return this.nevykonavamFieldSpecified;
            }
            set {
                this.nevykonavamFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime VznikCinnosti {
            get {
                return this.vznikCinnostiField;
            }
            set {
                this.vznikCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ZanikCinnosti {
            get {
                return this.zanikCinnostiField;
            }
            set {
                this.zanikCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZanikCinnostiSpecified {
            get {
                return this.zanikCinnostiFieldSpecified;
            }
            set {
                this.zanikCinnostiFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class PusobnostOvmSluzbyVs3Type {
        
        private string identifikatorSluzbyField;
        
        private bool neposkytujiField;

        private bool neposkytujiFieldSpecified;
        
        public string IdentifikatorSluzby {
            get {
                return this.identifikatorSluzbyField;
            }
            set {
                this.identifikatorSluzbyField = value;
            }
        }
        
        public bool Neposkytuji {
            get {
                return this.neposkytujiField;
            }
            set {
                this.neposkytujiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeposkytujiSpecified {
            get {
                return this.neposkytujiFieldSpecified;
            }
            set {
                this.neposkytujiFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class PusobnostSpuu3RType {
        
        private string identifikatorSpuuField;
        
        private System.DateTime platnostOdField;

        private System.DateTime platnostDoField;

        private bool platnostDoFieldSpecified;

        private PusobnostSpuuCinnost3Type[] seznamPusobnostiSpuuCinnost3Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string IdentifikatorSpuu {
            get {
                return this.identifikatorSpuuField;
            }
            set {
                this.identifikatorSpuuField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PusobnostSpuuCinnost3", IsNullable=false)]
        public PusobnostSpuuCinnost3Type[] SeznamPusobnostiSpuuCinnost3 {
            get {
                return this.seznamPusobnostiSpuuCinnost3Field;
            }
            set {
                this.seznamPusobnostiSpuuCinnost3Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class PusobnostSpuuCinnost3Type {
        
        private string kodCinnostiField;
        
        private System.DateTime vznikCinnostiField;

        private System.DateTime zanikCinnostiField;

        private bool zanikCinnostiFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodCinnosti {
            get {
                return this.kodCinnostiField;
            }
            set {
                this.kodCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime VznikCinnosti {
            get {
                return this.vznikCinnostiField;
            }
            set {
                this.vznikCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ZanikCinnosti {
            get {
                return this.zanikCinnostiField;
            }
            set {
                this.zanikCinnostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZanikCinnostiSpecified {
            get {
                return this.zanikCinnostiFieldSpecified;
            }
            set {
                this.zanikCinnostiFieldSpecified = value;
            }
        }
    }
}
