using System;
using System.Xml.Serialization;

namespace Telvovio.Pap.Interface {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100")]
    public partial class OznameniONamitceStructure {
        
        private UUIDType intIDField;
        
        private TypOznameniType typOznameniField;
        
        private DatovyPrvekJednoduchyTypIndikatorType spolecnyDokumentProVsechnyField;
        
        private PrilohaOznameniStructure[] prilohaOznameniField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType IntID {
            get {
                return this.intIDField;
            }
            set {
                this.intIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TypOznameniType TypOznameni {
            get {
                return this.typOznameniField;
            }
            set {
                this.typOznameniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatovyPrvekJednoduchyTypIndikatorType SpolecnyDokumentProVsechny {
            get {
                return this.spolecnyDokumentProVsechnyField;
            }
            set {
                this.spolecnyDokumentProVsechnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrilohaOznameni", Order=3)]
        public PrilohaOznameniStructure[] PrilohaOznameni {
            get {
                return this.prilohaOznameniField;
            }
            set {
                this.prilohaOznameniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100")]
    public partial class PrilohaOznameniStructure : DokumentNamitkyStructure {
        
        private UUIDType dodavatelIntIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType DodavatelIntID {
            get {
                return this.dodavatelIntIDField;
            }
            set {
                this.dodavatelIntIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrilohaOznameniStructure))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100")]
    public partial class DokumentNamitkyStructure {
        
        private UUIDType intIDField;
        
        private Poznamka512Type nazevField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType IntID {
            get {
                return this.intIDField;
            }
            set {
                this.intIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Poznamka512Type Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
    public partial class Poznamka512Type : TextType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100")]
    public partial class VyrizeniNamitkyStructure {
        
        private DatovyPrvekJednoduchyTypIndikatorType namitkoveRizeniUkoncenoField;
        
        private DatovyPrvekJednoduchyTypIndikatorType zpetvzataField;
        
        private DatovyPrvekJednoduchyTypIndikatorType podanaPoLhuteField;
        
        private DatovyPrvekJednoduchyTypIndikatorType splnujeParagrag244ZZVZField;
        
        private DatovyPrvekJednoduchyTypIndikatorType zadavatelVyhovelField;
        
        private DatovyPrvekJednoduchyTypIndikatorType namitkaMelaVlivnaZRField;
        
        private PoznamkaUnType popisNesplneniPodminekField;
        
        private PoznamkaUnType popisNevyhoveniField;
        
        private PoznamkaUnType popisVyhoveniField;
        
        private PoznamkaUnType popisZpusobNapravyField;
        
        private NestandardniStavPokracovaniZRType nestandardniStavPokracovaniZRField;

        private bool nestandardniStavPokracovaniZRFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DatovyPrvekJednoduchyTypIndikatorType NamitkoveRizeniUkonceno {
            get {
                return this.namitkoveRizeniUkoncenoField;
            }
            set {
                this.namitkoveRizeniUkoncenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatovyPrvekJednoduchyTypIndikatorType Zpetvzata {
            get {
                return this.zpetvzataField;
            }
            set {
                this.zpetvzataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatovyPrvekJednoduchyTypIndikatorType PodanaPoLhute {
            get {
                return this.podanaPoLhuteField;
            }
            set {
                this.podanaPoLhuteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DatovyPrvekJednoduchyTypIndikatorType SplnujeParagrag244ZZVZ {
            get {
                return this.splnujeParagrag244ZZVZField;
            }
            set {
                this.splnujeParagrag244ZZVZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DatovyPrvekJednoduchyTypIndikatorType ZadavatelVyhovel {
            get {
                return this.zadavatelVyhovelField;
            }
            set {
                this.zadavatelVyhovelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DatovyPrvekJednoduchyTypIndikatorType NamitkaMelaVlivnaZR {
            get {
                return this.namitkaMelaVlivnaZRField;
            }
            set {
                this.namitkaMelaVlivnaZRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PoznamkaUnType PopisNesplneniPodminek {
            get {
                return this.popisNesplneniPodminekField;
            }
            set {
                this.popisNesplneniPodminekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PoznamkaUnType PopisNevyhoveni {
            get {
                return this.popisNevyhoveniField;
            }
            set {
                this.popisNevyhoveniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PoznamkaUnType PopisVyhoveni {
            get {
                return this.popisVyhoveniField;
            }
            set {
                this.popisVyhoveniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PoznamkaUnType PopisZpusobNapravy {
            get {
                return this.popisZpusobNapravyField;
            }
            set {
                this.popisZpusobNapravyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public NestandardniStavPokracovaniZRType NestandardniStavPokracovaniZR {
            get {
                return this.nestandardniStavPokracovaniZRField;
            }
            set {
                this.nestandardniStavPokracovaniZRField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NestandardniStavPokracovaniZRSpecified {
            get {
                return this.nestandardniStavPokracovaniZRFieldSpecified;
            }
            set {
                this.nestandardniStavPokracovaniZRFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
    public partial class PoznamkaUnType : TextType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100")]
    public partial class StezovatelStructure {
        
        private UUIDType intIDField;
        
        private TextType iCOField;
        
        private NazevType1 uredniNazevField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType IntID {
            get {
                return this.intIDField;
            }
            set {
                this.intIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TextType ICO {
            get {
                return this.iCOField;
            }
            set {
                this.iCOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NazevType1 UredniNazev {
            get {
                return this.uredniNazevField;
            }
            set {
                this.uredniNazevField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100")]
    public partial class UdajeNamitkyStructure {
        
        private UUIDType intIDField;
        
        private StezovatelStructure stezovatelField;
        
        private DatumCasType datumDoruceniField;
        
        private UkonNamitkyType ukonNamitkyField;
        
        private bool ukonNamitkyFieldSpecified;
        
        private Poznamka1024Type popisPoruseniZakonaField;
        
        private Poznamka512Type popisUjmaField;
        
        private Poznamka512Type popisStezovatelSeDomahaField;
        
        private Poznamka512Type popisKdySeDozvedelField;
        
        private Poznamka512Type popisSkutecnostField;
        
        private Poznamka512Type popisNapravneOpatreniField;
        
        private DokumentNamitkyStructure[] prilohaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType IntID {
            get {
                return this.intIDField;
            }
            set {
                this.intIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StezovatelStructure Stezovatel {
            get {
                return this.stezovatelField;
            }
            set {
                this.stezovatelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatumCasType DatumDoruceni {
            get {
                return this.datumDoruceniField;
            }
            set {
                this.datumDoruceniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UkonNamitkyType UkonNamitky {
            get {
                return this.ukonNamitkyField;
            }
            set {
                this.ukonNamitkyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UkonNamitkySpecified {
            get {
                return this.ukonNamitkyFieldSpecified;
            }
            set {
                this.ukonNamitkyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Poznamka1024Type PopisPoruseniZakona {
            get {
                return this.popisPoruseniZakonaField;
            }
            set {
                this.popisPoruseniZakonaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Poznamka512Type PopisUjma {
            get {
                return this.popisUjmaField;
            }
            set {
                this.popisUjmaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Poznamka512Type PopisStezovatelSeDomaha {
            get {
                return this.popisStezovatelSeDomahaField;
            }
            set {
                this.popisStezovatelSeDomahaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Poznamka512Type PopisKdySeDozvedel {
            get {
                return this.popisKdySeDozvedelField;
            }
            set {
                this.popisKdySeDozvedelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Poznamka512Type PopisSkutecnost {
            get {
                return this.popisSkutecnostField;
            }
            set {
                this.popisSkutecnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Poznamka512Type PopisNapravneOpatreni {
            get {
                return this.popisNapravneOpatreniField;
            }
            set {
                this.popisNapravneOpatreniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Priloha", Order=10)]
        public DokumentNamitkyStructure[] Priloha {
            get {
                return this.prilohaField;
            }
            set {
                this.prilohaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
    public partial class Poznamka1024Type : TextType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100")]
    public partial class NamitkaStructure {
        
        private UdajeNamitkyStructure udajeNamitkyField;
        
        private VyrizeniNamitkyStructure vyrizeniNamitkyField;
        
        private OznameniONamitceStructure[] oznameniONamitceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UdajeNamitkyStructure UdajeNamitky {
            get {
                return this.udajeNamitkyField;
            }
            set {
                this.udajeNamitkyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VyrizeniNamitkyStructure VyrizeniNamitky {
            get {
                return this.vyrizeniNamitkyField;
            }
            set {
                this.vyrizeniNamitkyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OznameniONamitce", Order=2)]
        public OznameniONamitceStructure[] OznameniONamitce {
            get {
                return this.oznameniONamitceField;
            }
            set {
                this.oznameniONamitceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100")]
    public partial class OdpovedDataStructure18 {
        
        private IndikatorType indikatorZpracovaniField;
        
        private ChybaStructure chybaField;
        
        private NamitkaStructure[] namitkySeznamField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=0)]
        public IndikatorType IndikatorZpracovani {
            get {
                return this.indikatorZpracovaniField;
            }
            set {
                this.indikatorZpracovaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100", Order=1)]
        public ChybaStructure Chyba {
            get {
                return this.chybaField;
            }
            set {
                this.chybaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Namitka", IsNullable=false)]
        public NamitkaStructure[] NamitkySeznam {
            get {
                return this.namitkySeznamField;
            }
            set {
                this.namitkySeznamField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100")]
    public partial class ZiskejSeznamNamitekOdpovedStructure {
        
        private OdpovedDataStructure18 odpovedDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OdpovedDataStructure18 OdpovedData {
            get {
                return this.odpovedDataField;
            }
            set {
                this.odpovedDataField = value;
            }
        }
    }
}
