using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v2")]
    [System.Xml.Serialization.XmlRootAttribute("AiscMediaCtiAifoDataResponse", Namespace="urn:cz:isvs:aisc:schemas:AiscMediaCtiAifo:v1", IsNullable=false)]
    public partial class AiscMediaCtiAifoDataResponseType : AiscDotazyDataResponseType2 {

        private LokalniAifoType aifoField;

        private FotoType[] fotkyField;

        private PodpisType[] podpisyField;

        /// <remarks/>
        public LokalniAifoType Aifo {
            get
            {
                return this.aifoField;
            }
            set
            {
                this.aifoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Fotky", IsNullable=true)]
        public FotoType[] Fotky {
            get {
                return this.fotkyField;
            }
            set {
                this.fotkyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podpisy", IsNullable=true)]
        public PodpisType[] Podpisy {
            get {
                return this.podpisyField;
            }
            set {
                this.podpisyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v2")]
    public partial class AiscAplikacniStatusTypeVysledekDetail2 {
        
        private VysledekSubKodAiscType2 vysledekSubKodField;
        
        private string vysledekPopisField;

        /// <remarks/>
        public VysledekSubKodAiscType2 VysledekSubKod {
            get {
                return this.vysledekSubKodField;
            }
            set {
                this.vysledekSubKodField = value;
            }
        }

        public string VysledekPopis {
            get {
                return this.vysledekPopisField;
            }
            set {
                this.vysledekPopisField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class FotoType {
        
        private byte[] fotka;

        private string datumVydani;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] Fotka
        {
            get
            {
                return this.fotka;
            }
            set
            {
                this.fotka = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DatumVydani
        {
            get
            {
                return this.datumVydani;
            }
            set
            {
                this.datumVydani = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class PodpisType {

        private byte[] podpisField;

        private string datumVydaniField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] Podpis
        {
            get
            {
                return this.podpisField;
            }
            set
            {
                this.podpisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DatumVydani
        {
            get
            {
                return this.datumVydaniField;
            }
            set
            {
                this.datumVydaniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v2")]
    public partial class AiscCtiPodleUdaju2DataResponseType : AiscDotazyDataResponseType2 {

        private OsobaCis2[] seznamOsobField;

        private bool detailField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OsobaCis2[] SeznamOsob {
            get {
                return this.seznamOsobField;
            }
            set {
                this.seznamOsobField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OsobaCis", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class OsobaCis2 {
        
        private PrijmeniStavReq prijmeniField;
        
        private JmenoStavReq jmenoField;
        
        private DatumStavReq datumNarozeniField;
        
        private DatumStavReq datumUmrtiField;

        private DatumStavReq datumPravniMociUmrtiField;
        
        private AdresaPobytuStavReq adresaMistaPobytuField;

        private DorucovaciAdresaStavReq dorucovaciAdresaField;

        private ObcanstviStavReq obcanstviField;

        private MistoStavReq mistoNarozeniField;

        private MistoStavReq mistoUmrtiField;

        private DalsiObcanstvi1 dalsiObcanstviField;

        private LokalniAifoType aifoField;

        private RodneCisloStav rodneCisloField;

        private TextStav1 ostatniJmenaField;

        private PohlaviStav1 pohlaviField;

        private TextStav1 rodnePrijmeniField;

        private RodinnyStav2 rodinnyStavField;

        private SkutecnyPobyt2 pocatekAUkonceniPobytuField;

        private PovoleniKPobytu2 cisloPlatnostOpravneniKPobytuField;

        private Svepravnosti svepravnostField;

        private PolozkaCiselniku2 druhPobytuField;

        private VyhosteniList1 vyhosteniField;

        private Vztah2 vztahField;

        private Rodice1 rodiceField;

        private Deti detiField;

        private NezaopatreneOsoby nezaopatreneOsobyField;

        private ZakonniZastupci zakonniZastupciField;

        private Volby volbyField;

        private Zamestnani zamestnaniField;

        private Nezvestnost1 nezvestnostField;

        private ZakazyPobytu zakazyPobytuField;

        private Osvojenec1 osvojenecField;

        private MinuleAdresyPobytu minuleAdresyMistaPobytuField;

        private MinulaRodnaCisla minulaRodnaCislaField;

        private MinulaJmena minulaJmenaField;

        private MinulaPrijmeni minulaPrijmeniField;

        private MinulaRodnaPrijmeni minulaRodnaPrijmeniField;

        private MinulePohlavi2 minulePohlaviField;

        private MinuleVztahy minuleVztahyField;

        /// <remarks/>
        public PrijmeniStavReq Prijmeni {
            get
            {
                return this.prijmeniField;
            }
            set
            {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public JmenoStavReq Jmeno {
            get
            {
                return this.jmenoField;
            }
            set
            {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public DatumStavReq DatumNarozeni {
            get
            {
                return this.datumNarozeniField;
            }
            set
            {
                this.datumNarozeniField = value;
            }
        }
        
        /// <remarks/>
        public DatumStavReq DatumUmrti {
            get
            {
                return this.datumUmrtiField;
            }
            set
            {
                this.datumUmrtiField = value;
            }
        }

        public DatumStavReq DatumPravniMociUmrti {
            get {
                return this.datumPravniMociUmrtiField;
            }
            set {
                this.datumPravniMociUmrtiField = value;
            }
        }

        /// <remarks/>
        public AdresaPobytuStavReq AdresaMistaPobytu {
            get
            {
                return this.adresaMistaPobytuField;
            }
            set
            {
                this.adresaMistaPobytuField = value;
            }
        }

        public DorucovaciAdresaStavReq DorucovaciAdresa {
            get {
                return this.dorucovaciAdresaField;
            }
            set {
                this.dorucovaciAdresaField = value;
            }
        }

        /// <remarks/>
        public ObcanstviStavReq Obcanstvi {
            get
            {
                return this.obcanstviField;
            }
            set
            {
                this.obcanstviField = value;
            }
        }

        /// <remarks/>
        public MistoStavReq MistoNarozeni {
            get
            {
                return this.mistoNarozeniField;
            }
            set
            {
                this.mistoNarozeniField = value;
            }
        }
        
        /// <remarks/>
        public MistoStavReq MistoUmrti {
            get
            {
                return this.mistoUmrtiField;
            }
            set
            {
                this.mistoUmrtiField = value;
            }
        }

        public DalsiObcanstvi1 DalsiObcanstvi {
            get {
                return this.dalsiObcanstviField;
            }
            set {
                this.dalsiObcanstviField = value;
            }
        }

        public LokalniAifoType Aifo {
            get {
                return this.aifoField;
            }
            set {
                this.aifoField = value;
            }
        }

        /// <remarks/>
        public RodneCisloStav RodneCislo {
            get
            {
                return this.rodneCisloField;
            }
            set
            {
                this.rodneCisloField = value;
            }
        }

        public TextStav1 OstatniJmena {
            get {
                return this.ostatniJmenaField;
            }
            set {
                this.ostatniJmenaField = value;
            }
        }

        /// <remarks/>
        public PohlaviStav1 Pohlavi {
            get
            {
                return this.pohlaviField;
            }
            set
            {
                this.pohlaviField = value;
            }
        }

        public TextStav1 RodnePrijmeni {
            get {
                return this.rodnePrijmeniField;
            }
            set {
                this.rodnePrijmeniField = value;
            }
        }

        public RodinnyStav2 RodinnyStav {
            get {
                return this.rodinnyStavField;
            }
            set {
                this.rodinnyStavField = value;
            }
        }

        /// <remarks/>
        public SkutecnyPobyt2 PocatekAUkonceniPobytu {
            get
            {
                return this.pocatekAUkonceniPobytuField;
            }
            set
            {
                this.pocatekAUkonceniPobytuField = value;
            }
        }

        /// <remarks/>
        public PovoleniKPobytu2 CisloPlatnostOpravneniKPobytu {
            get
            {
                return this.cisloPlatnostOpravneniKPobytuField;
            }
            set
            {
                this.cisloPlatnostOpravneniKPobytuField = value;
            }
        }

        /// <remarks/>
        public Svepravnosti Svepravnost {
            get {
                return this.svepravnostField;
            }
            set {
                this.svepravnostField = value;
            }
        }

        /// <remarks/>
        public PolozkaCiselniku2 DruhPobytu {
            get {
                return this.druhPobytuField;
            }
            set {
                this.druhPobytuField = value;
            }
        }

        public VyhosteniList1 Vyhosteni {
            get {
                return this.vyhosteniField;
            }
            set {
                this.vyhosteniField = value;
            }
        }

        public Vztah2 Vztah {
            get {
                return this.vztahField;
            }
            set {
                this.vztahField = value;
            }
        }

        public Rodice1 Rodice {
            get {
                return this.rodiceField;
            }
            set {
                this.rodiceField = value;
            }
        }

        public Deti Deti {
            get {
                return this.detiField;
            }
            set {
                this.detiField = value;
            }
        }

        public NezaopatreneOsoby NezaopatreneOsoby {
            get {
                return this.nezaopatreneOsobyField;
            }
            set {
                this.nezaopatreneOsobyField = value;
            }
        }

        /// <remarks/>
        public ZakonniZastupci ZakonniZastupci {
            get {
                return this.zakonniZastupciField;
            }
            set {
                this.zakonniZastupciField = value;
            }
        }

        public Volby Volby {
            get {
                return this.volbyField;
            }
            set {
                this.volbyField = value;
            }
        }

        /// <remarks/>
        public Zamestnani Zamestnani {
            get {
                return this.zamestnaniField;
            }
            set {
                this.zamestnaniField = value;
            }
        }

        public Nezvestnost1 Nezvestnost {
            get {
                return this.nezvestnostField;
            }
            set {
                this.nezvestnostField = value;
            }
        }

        /// <remarks/>
        public ZakazyPobytu ZakazyPobytu {
            get {
                return this.zakazyPobytuField;
            }
            set {
                this.zakazyPobytuField = value;
            }
        }

        public Osvojenec1 Osvojenec {
            get {
                return this.osvojenecField;
            }
            set {
                this.osvojenecField = value;
            }
        }

        public MinuleAdresyPobytu MinuleAdresyMistaPobytu {
            get {
                return this.minuleAdresyMistaPobytuField;
            }
            set {
                this.minuleAdresyMistaPobytuField = value;
            }
        }

        public MinulaRodnaCisla MinulaRodnaCisla
        {
            get
            {
                return this.minulaRodnaCislaField;
            }
            set
            {
                this.minulaRodnaCislaField = value;
            }
        }

        public MinulaJmena MinulaJmena
        {
            get
            {
                return this.minulaJmenaField;
            }
            set
            {
                this.minulaJmenaField = value;
            }
        }

        public MinulaPrijmeni MinulaPrijmeni
        {
            get
            {
                return this.minulaPrijmeniField;
            }
            set
            {
                this.minulaPrijmeniField = value;
            }
        }

        public MinulaRodnaPrijmeni MinulaRodnaPrijmeni {
            get {
                return this.minulaRodnaPrijmeniField;
            }
            set {
                this.minulaRodnaPrijmeniField = value;
            }
        }

        public MinulePohlavi2 MinulePohlavi {
            get {
                return this.minulePohlaviField;
            }
            set {
                this.minulePohlaviField = value;
            }
        }

        public MinuleVztahy MinuleVztahy {
            get {
                return this.minuleVztahyField;
            }
            set {
                this.minuleVztahyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class PrijmeniStavReq : PolozkaStav2 {
        
        private string prijmeniField;

        private string prijmeniMatricniField;

        /// <remarks/>
        public string Prijmeni {
            get
            {
                return this.prijmeniField;
            }
            set
            {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string PrijmeniMatricni {
            get
            {
                return this.prijmeniMatricniField;
            }
            set
            {
                this.prijmeniMatricniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObcanstviStavReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DorucovaciAdresaStavReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdresaPobytuStavReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoStavReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumStavReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JmenoStavReq))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrijmeniStavReq))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PolozkaStav", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public abstract partial class PolozkaStav2 {
        
        private StavType stavField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class ObcanstviStavReq : PolozkaStav2 {
        
        private Obcanstvi1 obcanstviField;

        /// <remarks/>
        public Obcanstvi1 Obcanstvi {
            get
            {
                return this.obcanstviField;
            }
            set
            {
                this.obcanstviField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Obcanstvi", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class Obcanstvi1 : PolozkaCiselniku2 {
        
        private int kodCsuField;
        
        private bool kodCsuFieldSpecified;

        /// <remarks/>
        public int KodCsu {
            get {
                return this.kodCsuField;
            }
            set {
                this.kodCsuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodCsuSpecified {
            get {
                return this.kodCsuFieldSpecified;
            }
            set {
                this.kodCsuFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Obcanstvi1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RodinnyStav2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svepravnost1))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PolozkaCiselniku", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class PolozkaCiselniku2 : PolozkaStavEmpty {
        
        private string kodField;

        private string nazevField;

        /// <remarks/>
        public string Kod {
            get
            {
                return this.kodField;
            }
            set
            {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get
            {
                return this.nazevField;
            }
            set
            {
                this.nazevField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SkutecnyPobyt2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PovoleniKPobytu2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Rodice1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vztah2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinulePohlavi2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Nezvestnost1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZakazyPobytu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Osvojenec1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Zamestnani))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Volby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svepravnosti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinuleVztahy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinulaRodnaPrijmeni))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinulaPrijmeni))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinulaJmena))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinulaRodnaCisla))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MinuleAdresyPobytu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZakonniZastupci))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NezaopatreneOsoby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolozkaCiselniku2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Obcanstvi1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RodinnyStav2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Svepravnost1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FyzickaOsoba2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NezaopatrenaOsoba2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Matka1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Otec1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Partner2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Dite2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Deti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vyhosteni2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VyhosteniList1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DalsiObcanstvi1))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public abstract partial class PolozkaStavEmpty {
        
        private StavType stavField;
        
        private bool stavFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType stav {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SkutecnyPobyt", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class SkutecnyPobyt2 : PolozkaStavEmpty {
        
        private string datumOdField;
        
        private string datumDoField;

        /// <remarks/>
        public string DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }
        
        /// <remarks/>
        public string DatumDo {
            get {
                return this.datumDoField;
            }
            set {
                this.datumDoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PovoleniKPobytu", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class PovoleniKPobytu2 : PolozkaStavEmpty {
        
        private string cisloField;
        
        private string datumOdField;
        
        private string datumDoField;

        /// <remarks/>
        public string Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        public string DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }
        
        /// <remarks/>
        public string DatumDo {
            get {
                return this.datumDoField;
            }
            set {
                this.datumDoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Rodice", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class Rodice1 : PolozkaStavEmpty {
        
        private Otec1 otecField;
        
        private Matka1 matkaField;

        /// <remarks/>
        public Otec1 Otec {
            get {
                return this.otecField;
            }
            set {
                this.otecField = value;
            }
        }

        /// <remarks/>
        public Matka1 Matka {
            get {
                return this.matkaField;
            }
            set {
                this.matkaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Otec", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class Otec1 : FyzickaOsoba2 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NezaopatrenaOsoba2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Matka1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Otec1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Partner2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Dite2))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FyzickaOsoba", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class FyzickaOsoba2 : PolozkaStavEmpty {
        
        private string rodneCisloField;
        
        private string datumNarozeniField;
        
        private string prijmeniField;
        
        private string prijmeniMatricniField;
        
        private string jmenoField;
        
        private string jmenoMatricniField;
        
        private Obcanstvi1 obcanstviField;
        
        private string rodnePrijmeniField;

        private LokalniAifoType lokalniAifoField;

        /// <remarks/>
        public string RodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }
        
        /// <remarks/>
        public string DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
        
        /// <remarks/>
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string PrijmeniMatricni {
            get {
                return this.prijmeniMatricniField;
            }
            set {
                this.prijmeniMatricniField = value;
            }
        }
        
        /// <remarks/>
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public string JmenoMatricni {
            get {
                return this.jmenoMatricniField;
            }
            set {
                this.jmenoMatricniField = value;
            }
        }

        /// <remarks/>
        public Obcanstvi1 Obcanstvi {
            get {
                return this.obcanstviField;
            }
            set {
                this.obcanstviField = value;
            }
        }
        
        /// <remarks/>
        public string RodnePrijmeni {
            get {
                return this.rodnePrijmeniField;
            }
            set {
                this.rodnePrijmeniField = value;
            }
        }

        public LokalniAifoType LokalniAifo {
            get {
                return this.lokalniAifoField;
            }
            set {
                this.lokalniAifoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NezaopatrenaOsoba", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class NezaopatrenaOsoba2 : FyzickaOsoba2 {
        
        private PolozkaCiselniku2 typField;

        /// <remarks/>
        public PolozkaCiselniku2 Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Matka", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class Matka1 : FyzickaOsoba2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Partner", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class Partner2 : FyzickaOsoba2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Dite", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class Dite2 : FyzickaOsoba2 {
        
        private Misto2 mistoNarozeniField;

        /// <remarks/>
        public Misto2 MistoNarozeni {
            get {
                return this.mistoNarozeniField;
            }
            set {
                this.mistoNarozeniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Misto", Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public partial class Misto2 {
        
        private int kodObceField;
        
        private bool kodObceFieldSpecified;
        
        private string obecField;
        
        private int kodOkresuField;
        
        private bool kodOkresuFieldSpecified;
        
        private string okresField;
        
        private string kodStatuField;
        
        private string kodStatuCsuField;
        
        private string statField;
        
        private string mistoField;

        /// <remarks/>
        public int KodObce {
            get {
                return this.kodObceField;
            }
            set {
                this.kodObceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodObceSpecified {
            get {
                return this.kodObceFieldSpecified;
            }
            set {
                this.kodObceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }

        /// <remarks/>
        public int KodOkresu {
            get {
                return this.kodOkresuField;
            }
            set {
                this.kodOkresuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodOkresuSpecified {
            get {
                return this.kodOkresuFieldSpecified;
            }
            set {
                this.kodOkresuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Okres {
            get {
                return this.okresField;
            }
            set {
                this.okresField = value;
            }
        }
        
        /// <remarks/>
        public string KodStatu {
            get {
                return this.kodStatuField;
            }
            set {
                this.kodStatuField = value;
            }
        }
        
        /// <remarks/>
        public string KodStatuCsu {
            get {
                return this.kodStatuCsuField;
            }
            set {
                this.kodStatuCsuField = value;
            }
        }

        /// <remarks/>
        public string Stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        /// <remarks/>
        public string Misto {
            get {
                return this.mistoField;
            }
            set {
                this.mistoField = value;
            }
        }
    }
}
