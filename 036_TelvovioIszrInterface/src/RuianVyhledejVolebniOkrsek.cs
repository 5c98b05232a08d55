namespace Telvovio.Iszr.Interface
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:VolebniOkrsekPodminka:v2")]
    public partial class VolebniOkrsekPodminkaType
    {
        private int kodField;
        private bool kodFieldSpecified;
        private int cisloField;
        private bool cisloFieldSpecified;
        private ObecType obecField;
        private MomcType momcField;
        private MultiSurfacePropertyType ohradaField;

        /// <remarks/>
        public int Kod
        {
            get { return kodField; }
            set { kodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified
        {
            get { return kodFieldSpecified; }
            set { kodFieldSpecified = value; }
        }

        /// <remarks/>
        public int Cislo
        {
            get { return cisloField; }
            set { cisloField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloSpecified
        {
            get { return cisloFieldSpecified; }
            set { cisloFieldSpecified = value; }
        }

        /// <remarks/>
        public ObecType Obec
        {
            get { return obecField; }
            set { obecField = value; }
        }

        /// <remarks/>
        public MomcType Momc
        {
            get { return momcField; }
            set { momcField = value; }
        }

        /// <remarks/>
        public MultiSurfacePropertyType Ohrada
        {
            get { return ohradaField; }
            set { ohradaField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:VolebniOkrsekPolozkyBase:v2")]
    public partial class VolebniOkrsekPolozkyBaseType
    {
        private bool vsechnyInformaceField;
        private bool vsechnyInformaceFieldSpecified;
        private bool kodField;
        private bool kodFieldSpecified;
        private bool cisloField;
        private bool cisloFieldSpecified;
        private bool nespravnyField;
        private bool nespravnyFieldSpecified;
        private ObecPolozkyBaseType obecField;
        private MomcPolozkyBaseType momcField;
        private bool poznamkaField;
        private bool poznamkaFieldSpecified;

        /// <remarks/>
        public bool VsechnyInformace
        {
            get { return vsechnyInformaceField; }
            set { vsechnyInformaceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified
        {
            get { return vsechnyInformaceFieldSpecified; }
            set { vsechnyInformaceFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Kod
        {
            get { return kodField; }
            set { kodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified
        {
            get { return kodFieldSpecified; }
            set { kodFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Cislo
        {
            get { return cisloField; }
            set { cisloField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloSpecified
        {
            get { return cisloFieldSpecified; }
            set { cisloFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nespravny
        {
            get { return nespravnyField; }
            set { nespravnyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified
        {
            get { return nespravnyFieldSpecified; }
            set { nespravnyFieldSpecified = value; }
        }

        /// <remarks/>
        public ObecPolozkyBaseType Obec
        {
            get { return obecField; }
            set { obecField = value; }
        }

        /// <remarks/>
        public MomcPolozkyBaseType Momc
        {
            get { return momcField; }
            set { momcField = value; }
        }

        /// <remarks/>
        public bool Poznamka
        {
            get { return poznamkaField; }
            set { poznamkaField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PoznamkaSpecified
        {
            get { return poznamkaFieldSpecified; }
            set { poznamkaFieldSpecified = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:MomcPolozkyBase:v2")]
    public partial class MomcPolozkyBaseType
    {
        private bool vsechnyInformaceField;
        private bool vsechnyInformaceFieldSpecified;
        private bool kodField;
        private bool kodFieldSpecified;
        private bool nazevField;
        private bool nazevFieldSpecified;
        private bool nespravnyField;
        private bool nespravnyFieldSpecified;
        private ObvodPrahyPolozkyBaseType obvodPrahyField;
        private ObecPolozkyBaseType obecField;
        private SpravniObvodPolozkyBaseType spravniObvodField;

        /// <remarks/>
        public bool VsechnyInformace
        {
            get { return vsechnyInformaceField; }
            set { vsechnyInformaceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified
        {
            get { return vsechnyInformaceFieldSpecified; }
            set { vsechnyInformaceFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Kod
        {
            get { return kodField; }
            set { kodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified
        {
            get { return kodFieldSpecified; }
            set { kodFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nazev
        {
            get { return nazevField; }
            set { nazevField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NazevSpecified
        {
            get { return nazevFieldSpecified; }
            set { nazevFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nespravny
        {
            get { return nespravnyField; }
            set { nespravnyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified
        {
            get { return nespravnyFieldSpecified; }
            set { nespravnyFieldSpecified = value; }
        }

        /// <remarks/>
        public ObvodPrahyPolozkyBaseType ObvodPrahy
        {
            get { return obvodPrahyField; }
            set { obvodPrahyField = value; }
        }

        /// <remarks/>
        public ObecPolozkyBaseType Obec
        {
            get { return obecField; }
            set { obecField = value; }
        }

        /// <remarks/>
        public SpravniObvodPolozkyBaseType SpravniObvod
        {
            get { return spravniObvodField; }
            set { spravniObvodField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:ObvodPrahyPolozkyBase:v2")]
    public partial class ObvodPrahyPolozkyBaseType
    {
        private bool vsechnyInformaceField;
        private bool vsechnyInformaceFieldSpecified;
        private bool kodField;
        private bool kodFieldSpecified;
        private bool nazevField;
        private bool nazevFieldSpecified;
        private bool nespravnyField;
        private bool nespravnyFieldSpecified;
        private ObecPolozkyBaseType obecField;

        /// <remarks/>
        public bool VsechnyInformace
        {
            get { return vsechnyInformaceField; }
            set { vsechnyInformaceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified
        {
            get { return vsechnyInformaceFieldSpecified; }
            set { vsechnyInformaceFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Kod
        {
            get { return kodField; }
            set { kodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified
        {
            get { return kodFieldSpecified; }
            set { kodFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nazev
        {
            get { return nazevField; }
            set { nazevField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NazevSpecified
        {
            get { return nazevFieldSpecified; }
            set { nazevFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nespravny
        {
            get { return nespravnyField; }
            set { nespravnyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified
        {
            get { return nespravnyFieldSpecified; }
            set { nespravnyFieldSpecified = value; }
        }

        /// <remarks/>
        public ObecPolozkyBaseType Obec
        {
            get { return obecField; }
            set { obecField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:SpravniObvodPolozkyBase:v2")]
    public partial class SpravniObvodPolozkyBaseType
    {
        private bool vsechnyInformaceField;
        private bool vsechnyInformaceFieldSpecified;
        private bool kodField;
        private bool kodFieldSpecified;
        private bool nazevField;
        private bool nazevFieldSpecified;
        private bool nespravnyField;
        private bool nespravnyFieldSpecified;
        private bool spravniMomcKodField;
        private bool spravniMomcKodFieldSpecified;
        private ObecPolozkyBaseType obecField;

        /// <remarks/>
        public bool VsechnyInformace
        {
            get { return vsechnyInformaceField; }
            set { vsechnyInformaceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified
        {
            get { return vsechnyInformaceFieldSpecified; }
            set { vsechnyInformaceFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Kod
        {
            get { return kodField; }
            set { kodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified
        {
            get { return kodFieldSpecified; }
            set { kodFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nazev
        {
            get { return nazevField; }
            set { nazevField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NazevSpecified
        {
            get { return nazevFieldSpecified; }
            set { nazevFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nespravny
        {
            get { return nespravnyField; }
            set { nespravnyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified
        {
            get { return nespravnyFieldSpecified; }
            set { nespravnyFieldSpecified = value; }
        }

        /// <remarks/>
        public bool SpravniMomcKod
        {
            get { return spravniMomcKodField; }
            set { spravniMomcKodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpravniMomcKodSpecified
        {
            get { return spravniMomcKodFieldSpecified; }
            set { spravniMomcKodFieldSpecified = value; }
        }

        /// <remarks/>
        public ObecPolozkyBaseType Obec
        {
            get { return obecField; }
            set { obecField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekUlice2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekUlice2", Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekUlice2:v1", IsNullable = false)]
    public partial class RuianVyhledejPrvekUlice2Type : IszrZadostAbstractType
    {
        private RuianVyhledejPrvekUlice2TypeZadost zadostField;

        /// <remarks/>
        public RuianVyhledejPrvekUlice2TypeZadost Zadost
        {
            get { return zadostField; }
            set { zadostField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekUlice2:v1")]
    public partial class RuianVyhledejPrvekUlice2TypeZadost
    {
        private VyhledejUliceDotazType ruianVyhledejPrvekUlice2DataField;

        /// <remarks/>
        public VyhledejUliceDotazType RuianVyhledejPrvekUlice2Data
        {
            get { return ruianVyhledejPrvekUlice2DataField; }
            set { ruianVyhledejPrvekUlice2DataField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:VyhledejUlice:v2")]
    public partial class VyhledejUliceDotazType
    {
        private UlicePodminkaType podminkaField;
        private UlicePolozkyBaseType pozadovaneUdajeField;

        /// <remarks/>
        public UlicePodminkaType Podminka
        {
            get { return podminkaField; }
            set { podminkaField = value; }
        }

        /// <remarks/>
        public UlicePolozkyBaseType PozadovaneUdaje
        {
            get { return pozadovaneUdajeField; }
            set { pozadovaneUdajeField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:UlicePodminka:v2")]
    public partial class UlicePodminkaType
    {
        private int kodField;
        private bool kodFieldSpecified;
        private string nazevField;
        private ObecType obecField;
        private MultiSurfacePropertyType ohradaField;

        /// <remarks/>
        public int Kod
        {
            get { return kodField; }
            set { kodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified
        {
            get { return kodFieldSpecified; }
            set { kodFieldSpecified = value; }
        }

        /// <remarks/>
        public string Nazev
        {
            get { return nazevField; }
            set { nazevField = value; }
        }

        /// <remarks/>
        public ObecType Obec
        {
            get { return obecField; }
            set { obecField = value; }
        }

        /// <remarks/>
        public MultiSurfacePropertyType Ohrada
        {
            get { return ohradaField; }
            set { ohradaField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:UlicePolozkyBase:v2")]
    public partial class UlicePolozkyBaseType
    {
        private bool vsechnyInformaceField;
        private bool vsechnyInformaceFieldSpecified;
        private bool kodField;
        private bool kodFieldSpecified;
        private bool nazevField;
        private bool nazevFieldSpecified;
        private bool nespravnyField;
        private bool nespravnyFieldSpecified;
        private ObecPolozkyBaseType obecField;

        /// <remarks/>
        public bool VsechnyInformace
        {
            get { return vsechnyInformaceField; }
            set { vsechnyInformaceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified
        {
            get { return vsechnyInformaceFieldSpecified; }
            set { vsechnyInformaceFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Kod
        {
            get { return kodField; }
            set { kodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified
        {
            get { return kodFieldSpecified; }
            set { kodFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nazev
        {
            get { return nazevField; }
            set { nazevField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NazevSpecified
        {
            get { return nazevFieldSpecified; }
            set { nazevFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nespravny
        {
            get { return nespravnyField; }
            set { nespravnyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified
        {
            get { return nespravnyFieldSpecified; }
            set { nespravnyFieldSpecified = value; }
        }

        /// <remarks/>
        public ObecPolozkyBaseType Obec
        {
            get { return obecField; }
            set { obecField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekStavebniObjekt2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekStavebniObjekt2", Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekStavebniObjekt2:v1", IsNullable = false)]
    public partial class RuianVyhledejPrvekStavebniObjekt2Type : IszrZadostAbstractType
    {
        private RuianVyhledejPrvekStavebniObjekt2TypeZadost zadostField;

        /// <remarks/>
        public RuianVyhledejPrvekStavebniObjekt2TypeZadost Zadost
        {
            get { return zadostField; }
            set { zadostField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekStavebniObjekt2:v1")]
    public partial class RuianVyhledejPrvekStavebniObjekt2TypeZadost
    {
        private VyhledejStavebniObjektDotazType ruianVyhledejPrvekStavebniObjekt2DataField;

        /// <remarks/>
        public VyhledejStavebniObjektDotazType RuianVyhledejPrvekStavebniObjekt2Data
        {
            get { return ruianVyhledejPrvekStavebniObjekt2DataField; }
            set { ruianVyhledejPrvekStavebniObjekt2DataField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:VyhledejStavebniObjekt:v2")]
    public partial class VyhledejStavebniObjektDotazType
    {
        private StavebniObjektPodminkaType podminkaField;
        private StavebniObjektPolozkyBaseType pozadovaneUdajeField;

        /// <remarks/>
        public StavebniObjektPodminkaType Podminka
        {
            get { return podminkaField; }
            set { podminkaField = value; }
        }

        /// <remarks/>
        public StavebniObjektPolozkyBaseType PozadovaneUdaje
        {
            get { return pozadovaneUdajeField; }
            set { pozadovaneUdajeField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:StavebniObjektPodminka:v2")]
    public partial class StavebniObjektPodminkaType
    {
        private int kodField;
        private bool kodFieldSpecified;
        private int cisloDomovniField;
        private bool cisloDomovniFieldSpecified;
        private ParcelaType1 identifikacniParcelaField;
        private int typStavebnihoObjektuKodField;
        private bool typStavebnihoObjektuKodFieldSpecified;
        private CastObceType castObceField;
        private MomcType momcField;
        private MultiSurfacePropertyType ohradaField;

        /// <remarks/>
        public int Kod
        {
            get { return kodField; }
            set { kodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified
        {
            get { return kodFieldSpecified; }
            set { kodFieldSpecified = value; }
        }

        /// <remarks/>
        public int CisloDomovni
        {
            get { return cisloDomovniField; }
            set { cisloDomovniField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloDomovniSpecified
        {
            get { return cisloDomovniFieldSpecified; }
            set { cisloDomovniFieldSpecified = value; }
        }

        /// <remarks/>
        public ParcelaType1 IdentifikacniParcela
        {
            get { return identifikacniParcelaField; }
            set { identifikacniParcelaField = value; }
        }

        /// <remarks/>
        public int TypStavebnihoObjektuKod
        {
            get { return typStavebnihoObjektuKodField; }
            set { typStavebnihoObjektuKodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypStavebnihoObjektuKodSpecified
        {
            get { return typStavebnihoObjektuKodFieldSpecified; }
            set { typStavebnihoObjektuKodFieldSpecified = value; }
        }

        /// <remarks/>
        public CastObceType CastObce
        {
            get { return castObceField; }
            set { castObceField = value; }
        }

        /// <remarks/>
        public MomcType Momc
        {
            get { return momcField; }
            set { momcField = value; }
        }

        /// <remarks/>
        public MultiSurfacePropertyType Ohrada
        {
            get { return ohradaField; }
            set { ohradaField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:StavebniObjektPolozkyBase:v2")]
    public partial class StavebniObjektPolozkyBaseType
    {
        private bool vsechnyInformaceField;
        private bool vsechnyInformaceFieldSpecified;
        private bool kodField;
        private bool kodFieldSpecified;
        private bool nespravnyField;
        private bool nespravnyFieldSpecified;
        private bool cislaDomovniField;
        private bool cislaDomovniFieldSpecified;
        private ParcelaPolozkyBaseType identifikacniParcelaField;
        private bool typStavebnihoObjektuKodField;
        private bool typStavebnihoObjektuKodFieldSpecified;
        private CastObcePolozkyBaseType castObceField;
        private MomcPolozkyBaseType momcField;

        /// <remarks/>
        public bool VsechnyInformace
        {
            get { return vsechnyInformaceField; }
            set { vsechnyInformaceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified
        {
            get { return vsechnyInformaceFieldSpecified; }
            set { vsechnyInformaceFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Kod
        {
            get { return kodField; }
            set { kodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified
        {
            get { return kodFieldSpecified; }
            set { kodFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nespravny
        {
            get { return nespravnyField; }
            set { nespravnyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified
        {
            get { return nespravnyFieldSpecified; }
            set { nespravnyFieldSpecified = value; }
        }

        /// <remarks/>
        public bool CislaDomovni
        {
            get { return cislaDomovniField; }
            set { cislaDomovniField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CislaDomovniSpecified
        {
            get { return cislaDomovniFieldSpecified; }
            set { cislaDomovniFieldSpecified = value; }
        }

        /// <remarks/>
        public ParcelaPolozkyBaseType IdentifikacniParcela
        {
            get { return identifikacniParcelaField; }
            set { identifikacniParcelaField = value; }
        }

        /// <remarks/>
        public bool TypStavebnihoObjektuKod
        {
            get { return typStavebnihoObjektuKodField; }
            set { typStavebnihoObjektuKodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypStavebnihoObjektuKodSpecified
        {
            get { return typStavebnihoObjektuKodFieldSpecified; }
            set { typStavebnihoObjektuKodFieldSpecified = value; }
        }

        /// <remarks/>
        public CastObcePolozkyBaseType CastObce
        {
            get { return castObceField; }
            set { castObceField = value; }
        }

        /// <remarks/>
        public MomcPolozkyBaseType Momc
        {
            get { return momcField; }
            set { momcField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:ParcelaPolozkyBase:v2")]
    public partial class ParcelaPolozkyBaseType
    {
        private bool vsechnyInformaceField;
        private bool vsechnyInformaceFieldSpecified;
        private bool idField;
        private bool idFieldSpecified;
        private bool nespravnyField;
        private bool nespravnyFieldSpecified;
        private bool kmenoveCisloField;
        private bool kmenoveCisloFieldSpecified;
        private bool pododdeleniCislaField;
        private bool pododdeleniCislaFieldSpecified;
        private bool zpusobyVyuzitiPozemkuField;
        private bool zpusobyVyuzitiPozemkuFieldSpecified;
        private bool druhCislovaniKodField;
        private bool druhCislovaniKodFieldSpecified;
        private bool druhPozemkuKodField;
        private bool druhPozemkuKodFieldSpecified;
        private bool vymeraParcelyField;
        private bool vymeraParcelyFieldSpecified;
        private KatastralniUzemiPolozkyBaseType katastralniUzemiField;

        /// <remarks/>
        public bool VsechnyInformace
        {
            get { return vsechnyInformaceField; }
            set { vsechnyInformaceField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified
        {
            get { return vsechnyInformaceFieldSpecified; }
            set { vsechnyInformaceFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Id
        {
            get { return idField; }
            set { idField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified
        {
            get { return idFieldSpecified; }
            set { idFieldSpecified = value; }
        }

        /// <remarks/>
        public bool Nespravny
        {
            get { return nespravnyField; }
            set { nespravnyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified
        {
            get { return nespravnyFieldSpecified; }
            set { nespravnyFieldSpecified = value; }
        }

        /// <remarks/>
        public bool KmenoveCislo
        {
            get { return kmenoveCisloField; }
            set { kmenoveCisloField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KmenoveCisloSpecified
        {
            get { return kmenoveCisloFieldSpecified; }
            set { kmenoveCisloFieldSpecified = value; }
        }

        /// <remarks/>
        public bool PododdeleniCisla
        {
            get { return pododdeleniCislaField; }
            set { pododdeleniCislaField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PododdeleniCislaSpecified
        {
            get { return pododdeleniCislaFieldSpecified; }
            set { pododdeleniCislaFieldSpecified = value; }
        }

        /// <remarks/>
        public bool ZpusobyVyuzitiPozemku
        {
            get { return zpusobyVyuzitiPozemkuField; }
            set { zpusobyVyuzitiPozemkuField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobyVyuzitiPozemkuSpecified
        {
            get { return zpusobyVyuzitiPozemkuFieldSpecified; }
            set { zpusobyVyuzitiPozemkuFieldSpecified = value; }
        }

        /// <remarks/>
        public bool DruhCislovaniKod
        {
            get { return druhCislovaniKodField; }
            set { druhCislovaniKodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhCislovaniKodSpecified
        {
            get { return druhCislovaniKodFieldSpecified; }
            set { druhCislovaniKodFieldSpecified = value; }
        }

        /// <remarks/>
        public bool DruhPozemkuKod
        {
            get { return druhPozemkuKodField; }
            set { druhPozemkuKodField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DruhPozemkuKodSpecified
        {
            get { return druhPozemkuKodFieldSpecified; }
            set { druhPozemkuKodFieldSpecified = value; }
        }

        /// <remarks/>
        public bool VymeraParcely
        {
            get { return vymeraParcelyField; }
            set { vymeraParcelyField = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VymeraParcelySpecified
        {
            get { return vymeraParcelyFieldSpecified; }
            set { vymeraParcelyFieldSpecified = value; }
        }

        /// <remarks/>
        public KatastralniUzemiPolozkyBaseType KatastralniUzemi
        {
            get { return katastralniUzemiField; }
            set { katastralniUzemiField = value; }
        }
    }
}
