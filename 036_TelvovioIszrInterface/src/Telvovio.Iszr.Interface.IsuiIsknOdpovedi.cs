namespace Telvovio.Iszr.Interface {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekMomcKDatu2:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsuiCtiPrvekMomcKDatu2ResponseTypeIsuiOdpoved {
        
        private IsuiCtiPrvekMomcKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekMomcKDatu2DataResponse isuiCtiPrvekMomcKDatu2DataResponseField;
        
        public IsuiCtiPrvekMomcKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekMomcKDatu2DataResponse IsuiCtiPrvekMomcKDatu2DataResponse {
            get {
                return this.isuiCtiPrvekMomcKDatu2DataResponseField;
            }
            set {
                this.isuiCtiPrvekMomcKDatu2DataResponseField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekMomcKDatu2:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsuiCtiPrvekMomcKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekMomcKDatu2DataResponse {
        
        private MomcGMLType momcField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiMomc:v2")]
        public MomcGMLType Momc {
            get {
                return this.momcField;
            }
            set {
                this.momcField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekCastObceKDatu2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IsuiCtiPrvekCastObceKDatu2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekCastObceKDatu2:v1", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsuiCtiPrvekCastObceKDatu2ResponseType : IszrOdpovedAbstractType {
        
        private IsuiCtiPrvekCastObceKDatu2ResponseTypeIsuiOdpoved isuiOdpovedField;
        
        public IsuiCtiPrvekCastObceKDatu2ResponseTypeIsuiOdpoved IsuiOdpoved {
            get {
                return this.isuiOdpovedField;
            }
            set {
                this.isuiOdpovedField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekCastObceKDatu2:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsuiCtiPrvekCastObceKDatu2ResponseTypeIsuiOdpoved {
        
        private IsuiCtiPrvekCastObceKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekCastObceKDatu2DataResponse isuiCtiPrvekCastObceKDatu2DataResponseField;
        
        public IsuiCtiPrvekCastObceKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekCastObceKDatu2DataResponse IsuiCtiPrvekCastObceKDatu2DataResponse {
            get {
                return this.isuiCtiPrvekCastObceKDatu2DataResponseField;
            }
            set {
                this.isuiCtiPrvekCastObceKDatu2DataResponseField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekCastObceKDatu2:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsuiCtiPrvekCastObceKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekCastObceKDatu2DataResponse {
        
        private CastObceGMLType castObceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiCastObce:v2")]
        public CastObceGMLType CastObce {
            get {
                return this.castObceField;
            }
            set {
                this.castObceField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekAdresniMistoKDatu2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IsuiCtiPrvekAdresniMistoKDatu2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekAdresniMistoKDatu2:v1", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsuiCtiPrvekAdresniMistoKDatu2ResponseType : IszrOdpovedAbstractType {
        
        private IsuiCtiPrvekAdresniMistoKDatu2ResponseTypeIsuiOdpoved isuiOdpovedField;
        
        public IsuiCtiPrvekAdresniMistoKDatu2ResponseTypeIsuiOdpoved IsuiOdpoved {
            get {
                return this.isuiOdpovedField;
            }
            set {
                this.isuiOdpovedField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekAdresniMistoKDatu2:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsuiCtiPrvekAdresniMistoKDatu2ResponseTypeIsuiOdpoved {
        
        private IsuiCtiPrvekAdresniMistoKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekAdresniMistoKDatu2DataResponse isuiCtiPrvekAdresniMistoKDatu2DataResponseField;
        
        public IsuiCtiPrvekAdresniMistoKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekAdresniMistoKDatu2DataResponse IsuiCtiPrvekAdresniMistoKDatu2DataResponse {
            get {
                return this.isuiCtiPrvekAdresniMistoKDatu2DataResponseField;
            }
            set {
                this.isuiCtiPrvekAdresniMistoKDatu2DataResponseField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiPrvekAdresniMistoKDatu2:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsuiCtiPrvekAdresniMistoKDatu2ResponseTypeIsuiOdpovedIsuiCtiPrvekAdresniMistoKDatu2DataResponse {
        
        private AdresniMistoGMLType adresniMistoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiAdresniMisto:v2")]
        public AdresniMistoGMLType AdresniMisto {
            get {
                return this.adresniMistoField;
            }
            set {
                this.adresniMistoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiHraniceZsj:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IsuiCtiHraniceZsjResponse", Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiHraniceZsj:v1", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsuiCtiHraniceZsjResponseType : IszrOdpovedAbstractType {
        
        private IsuiCtiHraniceZsjResponseTypeIsuiOdpoved isuiOdpovedField;
        
        public IsuiCtiHraniceZsjResponseTypeIsuiOdpoved IsuiOdpoved {
            get {
                return this.isuiOdpovedField;
            }
            set {
                this.isuiOdpovedField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiHraniceZsj:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsuiCtiHraniceZsjResponseTypeIsuiOdpoved {
        
        private IsuiCtiHraniceZsjResponseTypeIsuiOdpovedIsuiCtiHraniceZsjDataResponse isuiCtiHraniceZsjDataResponseField;
        
        public IsuiCtiHraniceZsjResponseTypeIsuiOdpovedIsuiCtiHraniceZsjDataResponse IsuiCtiHraniceZsjDataResponse {
            get {
                return this.isuiCtiHraniceZsjDataResponseField;
            }
            set {
                this.isuiCtiHraniceZsjDataResponseField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsuiCtiHraniceZsj:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsuiCtiHraniceZsjResponseTypeIsuiOdpovedIsuiCtiHraniceZsjDataResponse {
        
        private HraniceMeziZsjType[] hraniceMeziZsjSeznamField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:cz:isvs:isui:schemas:CtiHraniceZsj:v1")]
        [System.Xml.Serialization.XmlArrayItemAttribute("HraniceMeziZsj", IsNullable=false)]
        public HraniceMeziZsjType[] HraniceMeziZsjSeznam {
            get {
                return this.hraniceMeziZsjSeznamField;
            }
            set {
                this.hraniceMeziZsjSeznamField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CtiHraniceZsj:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HraniceMeziZsjType {
        
        private long idField;
        
        private int zsjKod1Field;
        
        private int zsjKod2Field;
        
        private bool zsjKod2FieldSpecified;
        
        private CurvePropertyType geometrieField;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private long navrhZmenyIdField;
        
        private System.DateTime platiOdField;

        private bool platiOdFieldSpecified;
        
        private long hraniceKuIdField;

        private bool hraniceKuIdFieldSpecified;

        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int ZsjKod1 {
            get {
                return this.zsjKod1Field;
            }
            set {
                this.zsjKod1Field = value;
            }
        }
        
        public int ZsjKod2 {
            get {
                return this.zsjKod2Field;
            }
            set {
                this.zsjKod2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZsjKod2Specified {
            get {
                return this.zsjKod2FieldSpecified;
            }
            set {
                this.zsjKod2FieldSpecified = value;
            }
        }
        
        public CurvePropertyType Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        public bool Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified {
            get {
                return this.nespravnyFieldSpecified;
            }
            set {
                this.nespravnyFieldSpecified = value;
            }
        }
        
        public long NavrhZmenyId {
            get {
                return this.navrhZmenyIdField;
            }
            set {
                this.navrhZmenyIdField = value;
            }
        }
        
        public System.DateTime PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified {
            get {
                return this.platiOdFieldSpecified;
            }
            set {
                this.platiOdFieldSpecified = value;
            }
        }
        
        public long HraniceKuId {
            get {
                return this.hraniceKuIdField;
            }
            set {
                this.hraniceKuIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HraniceKuIdSpecified {
            get {
                return this.hraniceKuIdFieldSpecified;
            }
            set {
                this.hraniceKuIdFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrIsknReklamujPrvek:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IsknReklamujPrvekResponse", Namespace="urn:cz:isvs:iszr:schemas:IszrIsknReklamujPrvek:v1", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsknReklamujPrvekResponseType : IszrOdpovedAbstractType {
        
        private IsknReklamujPrvekResponseTypeIsknOdpoved isknOdpovedField;
        
        public IsknReklamujPrvekResponseTypeIsknOdpoved IsknOdpoved {
            get {
                return this.isknOdpovedField;
            }
            set {
                this.isknOdpovedField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsknReklamujPrvek:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsknReklamujPrvekResponseTypeIsknOdpoved {
        
        private IsknReklamujPrvekResponseTypeIsknOdpovedIsknReklamujPrvekDataResponse isknReklamujPrvekDataResponseField;
        
        public IsknReklamujPrvekResponseTypeIsknOdpovedIsknReklamujPrvekDataResponse IsknReklamujPrvekDataResponse {
            get {
                return this.isknReklamujPrvekDataResponseField;
            }
            set {
                this.isknReklamujPrvekDataResponseField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsknReklamujPrvek:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsknReklamujPrvekResponseTypeIsknOdpovedIsknReklamujPrvekDataResponse {
        
        private ReklamaceOdpovedType odpovedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:iskn:schemas:Reklamace:v1")]
        public ReklamaceOdpovedType Odpoved {
            get {
                return this.odpovedField;
            }
            set {
                this.odpovedField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:Reklamace:v1")]
    [System.Xml.Serialization.XmlRootAttribute("Odpoved", Namespace="urn:cz:isvs:iskn:schemas:Reklamace:v1", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReklamaceOdpovedType {
        
        private long idReklamaceField;
        
        private bool idReklamaceFieldSpecified;
        
        public long IdReklamace {
            get {
                return this.idReklamaceField;
            }
            set {
                this.idReklamaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdReklamaceSpecified {
            get {
                return this.idReklamaceFieldSpecified;
            }
            set {
                this.idReklamaceFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrIsknCtiVlastniky2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IsknCtiVlastniky2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrIsknCtiVlastniky2:v1", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsknCtiVlastniky2ResponseType : IszrOdpovedAbstractType {
        
        private IsknCtiVlastniky2ResponseTypeIsknOdpoved isknOdpovedField;
        
        public IsknCtiVlastniky2ResponseTypeIsknOdpoved IsknOdpoved {
            get {
                return this.isknOdpovedField;
            }
            set {
                this.isknOdpovedField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsknCtiVlastniky2:v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsknCtiVlastniky2ResponseTypeIsknOdpoved {
        
        private CtiVlastnikyOdpovedType1 isknCtiVlastniky2DataResponseField;
        
        public CtiVlastnikyOdpovedType1 IsknCtiVlastniky2DataResponse {
            get {
                return this.isknCtiVlastniky2DataResponseField;
            }
            set {
                this.isknCtiVlastniky2DataResponseField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CtiVlastnikyOdpovedType", Namespace="urn:cz:isvs:iskn:schemas:CtiVlastniky:v2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CtiVlastnikyOdpovedType1 {
        
        private long kodField;
        
        private TypPrvkuVlastnictviType1 typPrvkuField;
        
        private VlastnikType1[] vlastnikField;
        
        public long Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public TypPrvkuVlastnictviType1 TypPrvku {
            get {
                return this.typPrvkuField;
            }
            set {
                this.typPrvkuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Vlastnik")]
        public VlastnikType1[] Vlastnik {
            get {
                return this.vlastnikField;
            }
            set {
                this.vlastnikField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VlastnikType", Namespace="urn:cz:isvs:iskn:schemas:CtiVlastniky:v2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VlastnikType1 {
        
        private object itemField;
        
        private string typVlastnictviKodField;
        
        private string typVlastnictviNazevField;
        
        private PodilType2 podilField;
        
        [System.Xml.Serialization.XmlElementAttribute("FyzickaOsoba", typeof(VlastnikOFOType1))]
        [System.Xml.Serialization.XmlElementAttribute("NadrazenaNemovitost", typeof(NadrazenaNemovitostType))]
        [System.Xml.Serialization.XmlElementAttribute("PravnickaOsoba", typeof(VlastnikOPOType1))]
        [System.Xml.Serialization.XmlElementAttribute("SpolecneJmeniManzelu", typeof(VlastnikBSMType1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string TypVlastnictviKod {
            get {
                return this.typVlastnictviKodField;
            }
            set {
                this.typVlastnictviKodField = value;
            }
        }
        
        public string TypVlastnictviNazev {
            get {
                return this.typVlastnictviNazevField;
            }
            set {
                this.typVlastnictviNazevField = value;
            }
        }
        
        public PodilType2 Podil {
            get {
                return this.podilField;
            }
            set {
                this.podilField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VlastnikOFOType", Namespace="urn:cz:isvs:iskn:schemas:CtiVlastniky:v2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VlastnikOFOType1 {
        
        private long idField;
        
        private string prijmeniField;
        
        private string jmenoField;
        
        private string titulPredJmenemField;
        
        private string titulZaJmenemField;
        
        private string zkraceneRcField;
        
        private AdresaType3 adresaField;
        
        private int charOSKodField;
        
        private string charOSNazevField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        public string TitulPredJmenem {
            get {
                return this.titulPredJmenemField;
            }
            set {
                this.titulPredJmenemField = value;
            }
        }
        
        public string TitulZaJmenem {
            get {
                return this.titulZaJmenemField;
            }
            set {
                this.titulZaJmenemField = value;
            }
        }
        
        public string ZkraceneRc {
            get {
                return this.zkraceneRcField;
            }
            set {
                this.zkraceneRcField = value;
            }
        }
        
        public AdresaType3 Adresa {
            get {
                return this.adresaField;
            }
            set {
                this.adresaField = value;
            }
        }
        
        public int CharOSKod {
            get {
                return this.charOSKodField;
            }
            set {
                this.charOSKodField = value;
            }
        }
        
        public string charOSNazev {
            get {
                return this.charOSNazevField;
            }
            set {
                this.charOSNazevField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AdresaType", Namespace="urn:cz:isvs:iskn:schemas:CtiVlastniky:v2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdresaType3 {
        
        private string uliceField;
        
        private string cisloDomovniField;
        
        private TypCisloDomovniType typCislaDomovnihoField;

        private bool typCislaDomovnihoFieldSpecified;
        
        private string cisloOrientacniField;
        
        private string pscField;
        
        private string castObceField;
        
        private string obecField;
        
        private string okresField;
        
        private string statField;
        
        public string Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        public TypCisloDomovniType TypCislaDomovniho {
            get {
                return this.typCislaDomovnihoField;
            }
            set {
                this.typCislaDomovnihoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypCislaDomovnihoSpecified {
            get {
                return this.typCislaDomovnihoFieldSpecified;
            }
            set {
                this.typCislaDomovnihoFieldSpecified = value;
            }
        }
        
        public string CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Psc {
            get {
                return this.pscField;
            }
            set {
                this.pscField = value;
            }
        }
        
        public string CastObce {
            get {
                return this.castObceField;
            }
            set {
                this.castObceField = value;
            }
        }
        
        public string Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        public string Okres {
            get {
                return this.okresField;
            }
            set {
                this.okresField = value;
            }
        }
        
        public string Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:CtiVlastniky:v2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NadrazenaNemovitostType {
        
        private object itemField;
        
        private VlastnikType1[] vlastnikField;
        
        [System.Xml.Serialization.XmlElementAttribute("Jednotka", typeof(JednotkaType))]
        [System.Xml.Serialization.XmlElementAttribute("Parcela", typeof(ParcelaType2))]
        [System.Xml.Serialization.XmlElementAttribute("PravoStavby", typeof(PravoStavbyType))]
        [System.Xml.Serialization.XmlElementAttribute("Stavba", typeof(StavbaType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Vlastnik")]
        public VlastnikType1[] Vlastnik {
            get {
                return this.vlastnikField;
            }
            set {
                this.vlastnikField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:CtiVlastniky:v2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JednotkaType {
        
        private string cisloJednotkyField;
        
        private StavbaType stavbaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CisloJednotky {
            get {
                return this.cisloJednotkyField;
            }
            set {
                this.cisloJednotkyField = value;
            }
        }
        
        public StavbaType Stavba {
            get {
                return this.stavbaField;
            }
            set {
                this.stavbaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:CtiVlastniky:v2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StavbaType {
        
        private string stavbaTypKodField;
        
        private string castObceNazevField;
        
        private string cisloDomovniField;
        
        private ParcelaType2 parcelaIdentifikacniField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string StavbaTypKod {
            get {
                return this.stavbaTypKodField;
            }
            set {
                this.stavbaTypKodField = value;
            }
        }
        
        public string CastObceNazev {
            get {
                return this.castObceNazevField;
            }
            set {
                this.castObceNazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        public ParcelaType2 ParcelaIdentifikacni {
            get {
                return this.parcelaIdentifikacniField;
            }
            set {
                this.parcelaIdentifikacniField = value;
            }
        }
    }
}
