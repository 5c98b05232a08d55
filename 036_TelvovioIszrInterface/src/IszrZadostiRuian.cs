namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamZmenAD:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiSeznamZmenAD", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamZmenAD:v1", IsNullable=false)]
    public partial class RuianCtiSeznamZmenADType : IszrZadostAbstractType {
        
        private RuianCtiSeznamZmenADTypeZadost zadostField;
        
        public RuianCtiSeznamZmenADTypeZadost Zadost
        {
            get => zadostField;
            set => zadostField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamZmenAD:v1")]
    public partial class RuianCtiSeznamZmenADTypeZadost {
        
        private CtiSeznamZmenADDotazType ruianCtiSeznamZmenADDataField;
        
        public CtiSeznamZmenADDotazType RuianCtiSeznamZmenADData
        {
            get => ruianCtiSeznamZmenADDataField;
            set => ruianCtiSeznamZmenADDataField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:SeznamZmenADTypy:v1")]
    public partial class CtiSeznamZmenADDotazType {
        
        private CtiSeznamZmenADVerzeType zacatekField;
        
        private ZmenaAtributuADType[] omezeniNaZmenuAtributuField;
        
        public CtiSeznamZmenADVerzeType Zacatek
        {
            get => zacatekField;
            set => zacatekField = value;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Atribut", IsNullable=false)]
        public ZmenaAtributuADType[] OmezeniNaZmenuAtributu
        {
            get => omezeniNaZmenuAtributuField;
            set => omezeniNaZmenuAtributuField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:SeznamZmenADTypy:v1")]
    public partial class CtiSeznamZmenADVerzeType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DatumOd", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("IdTransakce", typeof(long))]
        public object Item
        {
            get => itemField;
            set => itemField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamZmen:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiSeznamZmen", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamZmen:v1", IsNullable=false)]
    public partial class RuianCtiSeznamZmenType : IszrZadostAbstractType {
        
        private RuianCtiSeznamZmenTypeZadost zadostField;
        
        public RuianCtiSeznamZmenTypeZadost Zadost
        {
            get => zadostField;
            set => zadostField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamZmen:v1")]
    public partial class RuianCtiSeznamZmenTypeZadost {
        
        private CtiSeznamZmenDotazType ruianCtiSeznamZmenDataField;
        
        public CtiSeznamZmenDotazType RuianCtiSeznamZmenData
        {
            get => ruianCtiSeznamZmenDataField;
            set => ruianCtiSeznamZmenDataField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:SeznamZmenTypy:v1")]
    public partial class CtiSeznamZmenDotazType {
        
        private CtiSeznamZmenVerzeType zacatekField;
        
        private TypPrvkuType typPrvkuKodField;
        
        private bool typPrvkuKodFieldSpecified;
        
        private ZmenaAtributuType[] omezeniNaZmenuAtributuField;
        
        public CtiSeznamZmenVerzeType Zacatek
        {
            get => zacatekField;
            set => zacatekField = value;
        }
        
        public TypPrvkuType TypPrvkuKod
        {
            get => typPrvkuKodField;
            set => typPrvkuKodField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypPrvkuKodSpecified
        {
            get => typPrvkuKodFieldSpecified;
            set => typPrvkuKodFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Atribut", IsNullable=false)]
        public ZmenaAtributuType[] OmezeniNaZmenuAtributu
        {
            get => omezeniNaZmenuAtributuField;
            set => omezeniNaZmenuAtributuField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:SeznamZmenTypy:v1")]
    public partial class CtiSeznamZmenVerzeType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DatumOd", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("IdTransakce", typeof(long))]
        public object Item
        {
            get => itemField;
            set => itemField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamAdres:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiSeznamAdres", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamAdres:v1", IsNullable=false)]
    public partial class RuianCtiSeznamAdresType : IszrZadostAbstractType {
        
        private RuianCtiSeznamAdresTypeZadost zadostField;
        
        public RuianCtiSeznamAdresTypeZadost Zadost
        {
            get => zadostField;
            set => zadostField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiSeznamAdres:v1")]
    public partial class RuianCtiSeznamAdresTypeZadost {
        
        private CtiSeznamAdresDotazType ruianCtiSeznamAdresDataField;
        
        public CtiSeznamAdresDotazType RuianCtiSeznamAdresData
        {
            get => ruianCtiSeznamAdresDataField;
            set => ruianCtiSeznamAdresDataField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiSeznamAdres:v1")]
    public partial class CtiSeznamAdresDotazType {
        
        private int kodObecField;
        
        private int kodMomcField;
        
        private bool kodMomcFieldSpecified;
        
        private int kodCastObceField;
        
        private bool kodCastObceFieldSpecified;
        
        private int kodUliceField;
        
        private bool kodUliceFieldSpecified;
        
        private int kodVOField;
        
        private bool kodVOFieldSpecified;
        
        public int KodObec
        {
            get => kodObecField;
            set => kodObecField = value;
        }
        
        public int KodMomc
        {
            get => kodMomcField;
            set => kodMomcField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodMomcSpecified
        {
            get => kodMomcFieldSpecified;
            set => kodMomcFieldSpecified = value;
        }
        
        public int KodCastObce
        {
            get => kodCastObceField;
            set => kodCastObceField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodCastObceSpecified
        {
            get => kodCastObceFieldSpecified;
            set => kodCastObceFieldSpecified = value;
        }
        
        public int KodUlice
        {
            get => kodUliceField;
            set => kodUliceField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodUliceSpecified
        {
            get => kodUliceFieldSpecified;
            set => kodUliceFieldSpecified = value;
        }
        
        public int KodVO
        {
            get => kodVOField;
            set => kodVOField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodVOSpecified
        {
            get => kodVOFieldSpecified;
            set => kodVOFieldSpecified = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekZsj2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekZsj2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekZsj2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekZsj2Type : IszrZadostAbstractType {
        
        private RuianCtiPrvekZsj2TypeZadost zadostField;
        
        public RuianCtiPrvekZsj2TypeZadost Zadost
        {
            get => zadostField;
            set => zadostField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekZsj2:v1")]
    public partial class RuianCtiPrvekZsj2TypeZadost {
        
        private CtiZsjDotazType ruianCtiPrvekZsj2DataField;
        
        public CtiZsjDotazType RuianCtiPrvekZsj2Data
        {
            get => ruianCtiPrvekZsj2DataField;
            set => ruianCtiPrvekZsj2DataField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiZsj:v2")]
    public partial class CtiZsjDotazType {
        
        private int kodField;
        
        private ZsjPolozkyType pozadovaneUdajeField;
        
        public int Kod
        {
            get => kodField;
            set => kodField = value;
        }
        
        public ZsjPolozkyType PozadovaneUdaje
        {
            get => pozadovaneUdajeField;
            set => pozadovaneUdajeField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZsjPolozky:v2")]
    public partial class ZsjPolozkyType {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nazevField;
        
        private bool nazevFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private KatastralniUzemiPolozkyBaseType katastralniUzemiField;
        
        private bool platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private bool idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        private bool globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private bool mluvnickeCharakteristikyField;
        
        private bool mluvnickeCharakteristikyFieldSpecified;
        
        private bool vymeraField;
        
        private bool vymeraFieldSpecified;
        
        private bool charakterZsjKodField;
        
        private bool charakterZsjKodFieldSpecified;
        
        private bool definicniBodField;
        
        private bool definicniBodFieldSpecified;
        
        private bool hraniceField;
        
        private bool hraniceFieldSpecified;
        
        private bool datumVznikuField;
        
        private bool datumVznikuFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZsjPolozkyBase:v2")]
        public bool VsechnyInformace
        {
            get => vsechnyInformaceField;
            set => vsechnyInformaceField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified
        {
            get => vsechnyInformaceFieldSpecified;
            set => vsechnyInformaceFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZsjPolozkyBase:v2")]
        public bool Kod
        {
            get => kodField;
            set => kodField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified
        {
            get => kodFieldSpecified;
            set => kodFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZsjPolozkyBase:v2")]
        public bool Nazev
        {
            get => nazevField;
            set => nazevField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NazevSpecified
        {
            get => nazevFieldSpecified;
            set => nazevFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZsjPolozkyBase:v2")]
        public bool Nespravny
        {
            get => nespravnyField;
            set => nespravnyField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified
        {
            get => nespravnyFieldSpecified;
            set => nespravnyFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZsjPolozkyBase:v2")]
        public KatastralniUzemiPolozkyBaseType KatastralniUzemi
        {
            get => katastralniUzemiField;
            set => katastralniUzemiField = value;
        }
        
        public bool PlatiOd
        {
            get => platiOdField;
            set => platiOdField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified
        {
            get => platiOdFieldSpecified;
            set => platiOdFieldSpecified = value;
        }
        
        public bool IdTransakce
        {
            get => idTransakceField;
            set => idTransakceField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified
        {
            get => idTransakceFieldSpecified;
            set => idTransakceFieldSpecified = value;
        }
        
        public bool GlobalniIdNavrhuZmeny
        {
            get => globalniIdNavrhuZmenyField;
            set => globalniIdNavrhuZmenyField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified
        {
            get => globalniIdNavrhuZmenyFieldSpecified;
            set => globalniIdNavrhuZmenyFieldSpecified = value;
        }
        
        public bool MluvnickeCharakteristiky
        {
            get => mluvnickeCharakteristikyField;
            set => mluvnickeCharakteristikyField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MluvnickeCharakteristikySpecified
        {
            get => mluvnickeCharakteristikyFieldSpecified;
            set => mluvnickeCharakteristikyFieldSpecified = value;
        }
        
        public bool Vymera
        {
            get => vymeraField;
            set => vymeraField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VymeraSpecified
        {
            get => vymeraFieldSpecified;
            set => vymeraFieldSpecified = value;
        }
        
        public bool CharakterZsjKod
        {
            get => charakterZsjKodField;
            set => charakterZsjKodField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CharakterZsjKodSpecified
        {
            get => charakterZsjKodFieldSpecified;
            set => charakterZsjKodFieldSpecified = value;
        }
        
        public bool DefinicniBod
        {
            get => definicniBodField;
            set => definicniBodField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefinicniBodSpecified
        {
            get => definicniBodFieldSpecified;
            set => definicniBodFieldSpecified = value;
        }
        
        public bool Hranice
        {
            get => hraniceField;
            set => hraniceField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HraniceSpecified
        {
            get => hraniceFieldSpecified;
            set => hraniceFieldSpecified = value;
        }
        
        public bool DatumVzniku
        {
            get => datumVznikuField;
            set => datumVznikuField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVznikuSpecified
        {
            get => datumVznikuFieldSpecified;
            set => datumVznikuFieldSpecified = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekVusc2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekVusc2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekVusc2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekVusc2Type : IszrZadostAbstractType {
        
        private RuianCtiPrvekVusc2TypeZadost zadostField;
        
        public RuianCtiPrvekVusc2TypeZadost Zadost
        {
            get => zadostField;
            set => zadostField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekVusc2:v1")]
    public partial class RuianCtiPrvekVusc2TypeZadost {
        
        private CtiVuscDotazType ruianCtiPrvekVusc2DataField;
        
        public CtiVuscDotazType RuianCtiPrvekVusc2Data
        {
            get => ruianCtiPrvekVusc2DataField;
            set => ruianCtiPrvekVusc2DataField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiVusc:v2")]
    public partial class CtiVuscDotazType {
        
        private int kodField;
        
        private VuscPolozkyType pozadovaneUdajeField;
        
        public int Kod
        {
            get => kodField;
            set => kodField = value;
        }
        
        public VuscPolozkyType PozadovaneUdaje
        {
            get => pozadovaneUdajeField;
            set => pozadovaneUdajeField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:VuscPolozky:v2")]
    public partial class VuscPolozkyType {
        
        private bool vsechnyInformaceField;
        
        private bool vsechnyInformaceFieldSpecified;
        
        private bool kodField;
        
        private bool kodFieldSpecified;
        
        private bool nazevField;
        
        private bool nazevFieldSpecified;
        
        private bool nespravnyField;
        
        private bool nespravnyFieldSpecified;
        
        private RegionSoudrznostiPolozkyBaseType regionSoudrznostiField;
        
        private bool platiOdField;
        
        private bool platiOdFieldSpecified;
        
        private bool idTransakceField;
        
        private bool idTransakceFieldSpecified;
        
        private bool globalniIdNavrhuZmenyField;
        
        private bool globalniIdNavrhuZmenyFieldSpecified;
        
        private bool nutsLauField;
        
        private bool nutsLauFieldSpecified;
        
        private bool definicniBodField;
        
        private bool definicniBodFieldSpecified;
        
        private bool hraniceField;
        
        private bool hraniceFieldSpecified;
        
        private bool datumVznikuField;
        
        private bool datumVznikuFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:VuscPolozkyBase:v2")]
        public bool VsechnyInformace
        {
            get => vsechnyInformaceField;
            set => vsechnyInformaceField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VsechnyInformaceSpecified
        {
            get => vsechnyInformaceFieldSpecified;
            set => vsechnyInformaceFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:VuscPolozkyBase:v2")]
        public bool Kod
        {
            get => kodField;
            set => kodField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodSpecified
        {
            get => kodFieldSpecified;
            set => kodFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:VuscPolozkyBase:v2")]
        public bool Nazev
        {
            get => nazevField;
            set => nazevField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NazevSpecified
        {
            get => nazevFieldSpecified;
            set => nazevFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:VuscPolozkyBase:v2")]
        public bool Nespravny
        {
            get => nespravnyField;
            set => nespravnyField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnySpecified
        {
            get => nespravnyFieldSpecified;
            set => nespravnyFieldSpecified = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:ruian:schemas:VuscPolozkyBase:v2")]
        public RegionSoudrznostiPolozkyBaseType RegionSoudrznosti
        {
            get => regionSoudrznostiField;
            set => regionSoudrznostiField = value;
        }
        
        public bool PlatiOd
        {
            get => platiOdField;
            set => platiOdField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatiOdSpecified
        {
            get => platiOdFieldSpecified;
            set => platiOdFieldSpecified = value;
        }
        
        public bool IdTransakce
        {
            get => idTransakceField;
            set => idTransakceField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdTransakceSpecified
        {
            get => idTransakceFieldSpecified;
            set => idTransakceFieldSpecified = value;
        }
        
        public bool GlobalniIdNavrhuZmeny
        {
            get => globalniIdNavrhuZmenyField;
            set => globalniIdNavrhuZmenyField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GlobalniIdNavrhuZmenySpecified
        {
            get => globalniIdNavrhuZmenyFieldSpecified;
            set => globalniIdNavrhuZmenyFieldSpecified = value;
        }
        
        public bool NutsLau
        {
            get => nutsLauField;
            set => nutsLauField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NutsLauSpecified
        {
            get => nutsLauFieldSpecified;
            set => nutsLauFieldSpecified = value;
        }
        
        public bool DefinicniBod
        {
            get => definicniBodField;
            set => definicniBodField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefinicniBodSpecified
        {
            get => definicniBodFieldSpecified;
            set => definicniBodFieldSpecified = value;
        }
        
        public bool Hranice
        {
            get => hraniceField;
            set => hraniceField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HraniceSpecified
        {
            get => hraniceFieldSpecified;
            set => hraniceFieldSpecified = value;
        }
        
        public bool DatumVzniku
        {
            get => datumVznikuField;
            set => datumVznikuField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVznikuSpecified
        {
            get => datumVznikuFieldSpecified;
            set => datumVznikuFieldSpecified = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekVolebniOkrsek2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekVolebniOkrsek2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekVolebniOkrsek2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekVolebniOkrsek2Type : IszrZadostAbstractType {
        
        private RuianCtiPrvekVolebniOkrsek2TypeZadost zadostField;
        
        public RuianCtiPrvekVolebniOkrsek2TypeZadost Zadost
        {
            get => zadostField;
            set => zadostField = value;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekVolebniOkrsek2:v1")]
    public partial class RuianCtiPrvekVolebniOkrsek2TypeZadost {
        
        private CtiVolebniOkrsekDotazType ruianCtiPrvekVolebniOkrsek2DataField;
        
        public CtiVolebniOkrsekDotazType RuianCtiPrvekVolebniOkrsek2Data
        {
            get => ruianCtiPrvekVolebniOkrsek2DataField;
            set => ruianCtiPrvekVolebniOkrsek2DataField = value;
        }
    }
}
