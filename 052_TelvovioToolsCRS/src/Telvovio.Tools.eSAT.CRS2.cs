namespace Telvovio.Tools.CRS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class Vozidlo {
        
        private MetadataZaznamu metadataField;
        
        private string[] rzField;
        
        private string vINField;
        
        private string vyrobceField;
        
        private string typField;
        
        private string barvyField;
        
        private string rokVyrobyField;
        
        private string kategorieField;
        
        private string statRegistraceField;
        
        private BinarniData[] fotografieField;
        
        private RFID[] tagNumbersField;
        
        private string[] poznamkyField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string[] RZ {
            get {
                return this.rzField;
            }
            set {
                this.rzField = value;
            }
        }
        
        /// <remarks/>
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
            }
        }
        
        /// <remarks/>
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
            }
        }
        
        /// <remarks/>
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public string Barvy {
            get {
                return this.barvyField;
            }
            set {
                this.barvyField = value;
            }
        }
        
        /// <remarks/>
        public string RokVyroby {
            get {
                return this.rokVyrobyField;
            }
            set {
                this.rokVyrobyField = value;
            }
        }
        
        /// <remarks/>
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        /// <remarks/>
        public string StatRegistrace {
            get {
                return this.statRegistraceField;
            }
            set {
                this.statRegistraceField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
        
        /// <remarks/>
        public RFID[] TagNumbers {
            get {
                return this.tagNumbersField;
            }
            set {
                this.tagNumbersField = value;
            }
        }
        
        /// <remarks/>
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class RFID {
        
        private string setIDField;
        
        private string tagNumberField;
        
        /// <remarks/>
        public string SetID {
            get {
                return this.setIDField;
            }
            set {
                this.setIDField = value;
            }
        }
        
        /// <remarks/>
        public string TagNumber {
            get {
                return this.tagNumberField;
            }
            set {
                this.tagNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class Zbran {
        
        private MetadataZaznamu metadataField;
        
        private string cisloZbraneField;
        
        private string kategorieField;
        
        private string vyrobceField;
        
        private string modelField;
        
        private string razeField;
        
        private BinarniData[] fotografieField;
        
        private RFID[] tagNumbersField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string CisloZbrane {
            get {
                return this.cisloZbraneField;
            }
            set {
                this.cisloZbraneField = value;
            }
        }
        
        /// <remarks/>
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        /// <remarks/>
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
            }
        }
        
        /// <remarks/>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public string Raze {
            get {
                return this.razeField;
            }
            set {
                this.razeField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
        
        /// <remarks/>
        public RFID[] TagNumbers {
            get {
                return this.tagNumbersField;
            }
            set {
                this.tagNumbersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class BiancoDoklad {
        
        private MetadataZaznamu metadataField;
        
        private string cisloDokladuField;
        
        private string kategorieField;
        
        private string statField;
        
        private string rozsahField;
        
        private BinarniData[] fotografieField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string CisloDokladu {
            get {
                return this.cisloDokladuField;
            }
            set {
                this.cisloDokladuField = value;
            }
        }
        
        /// <remarks/>
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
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
        public string Rozsah {
            get {
                return this.rozsahField;
            }
            set {
                this.rozsahField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class Letadlo {
        
        private MetadataZaznamu metadataField;
        
        private string kategorieField;
        
        private string provozovatelField;
        
        private string pocetMotoruField;
        
        private string rokVyrobyField;
        
        private string statRegistraceField;
        
        private string iCAOField;
        
        private string jmenoLetadlaField;
        
        private string barvyField;
        
        private string[] delkyField;
        
        private string[] sirkyField;
        
        private string vyrobceField;
        
        private string modelField;
        
        private string serioveCisloField;
        
        private string[] poznamkyField;
        
        private RFID[] tagNumbersField;
        
        private BinarniData[] fotografieField;
        
        private LetadlovyMotor[] motoryField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        /// <remarks/>
        public string Provozovatel {
            get {
                return this.provozovatelField;
            }
            set {
                this.provozovatelField = value;
            }
        }
        
        /// <remarks/>
        public string PocetMotoru {
            get {
                return this.pocetMotoruField;
            }
            set {
                this.pocetMotoruField = value;
            }
        }
        
        /// <remarks/>
        public string RokVyroby {
            get {
                return this.rokVyrobyField;
            }
            set {
                this.rokVyrobyField = value;
            }
        }
        
        /// <remarks/>
        public string StatRegistrace {
            get {
                return this.statRegistraceField;
            }
            set {
                this.statRegistraceField = value;
            }
        }
        
        /// <remarks/>
        public string ICAO {
            get {
                return this.iCAOField;
            }
            set {
                this.iCAOField = value;
            }
        }
        
        /// <remarks/>
        public string JmenoLetadla {
            get {
                return this.jmenoLetadlaField;
            }
            set {
                this.jmenoLetadlaField = value;
            }
        }
        
        /// <remarks/>
        public string Barvy {
            get {
                return this.barvyField;
            }
            set {
                this.barvyField = value;
            }
        }
        
        /// <remarks/>
        public string[] Delky {
            get {
                return this.delkyField;
            }
            set {
                this.delkyField = value;
            }
        }
        
        /// <remarks/>
        public string[] Sirky {
            get {
                return this.sirkyField;
            }
            set {
                this.sirkyField = value;
            }
        }
        
        /// <remarks/>
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
            }
        }
        
        /// <remarks/>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public string SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        /// <remarks/>
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        /// <remarks/>
        public RFID[] TagNumbers {
            get {
                return this.tagNumbersField;
            }
            set {
                this.tagNumbersField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
        
        /// <remarks/>
        public LetadlovyMotor[] Motory {
            get {
                return this.motoryField;
            }
            set {
                this.motoryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class LetadlovyMotor {
        
        private MetadataZaznamu metadataField;
        
        private string vyrobceField;
        
        private string serioveCisloField;
        
        private string jineCislo1Field;
        
        private string jineCislo2Field;
        
        private BinarniData[] fotografieField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
            }
        }
        
        /// <remarks/>
        public string SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        /// <remarks/>
        public string JineCislo1 {
            get {
                return this.jineCislo1Field;
            }
            set {
                this.jineCislo1Field = value;
            }
        }
        
        /// <remarks/>
        public string JineCislo2 {
            get {
                return this.jineCislo2Field;
            }
            set {
                this.jineCislo2Field = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class Lod {
        
        private MetadataZaznamu metadataField;
        
        private string kategorieField;
        
        private string pocetTrupuField;
        
        private string pocetSteznuField;
        
        private string pocetMotoruField;
        
        private string materialTrupuField;
        
        private string rokModeluField;
        
        private string barvyField;
        
        private string statRegistraceField;
        
        private string[] delkyField;
        
        private string vyrobceField;
        
        private string modelField;
        
        private string namorniCisloField;
        
        private string[] vyrobniCislaField;
        
        private string registracniCisloField;
        
        private string certifikacniCisloField;
        
        private string cisloTrupuField;
        
        private string vnejsiCisloField;
        
        private string jmenoLodeField;

        private LodniMotor[] motoryField;

        private RFID[] tagNumbersField;

        private string[] poznamkyField;

        private BinarniData[] fotografieField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        /// <remarks/>
        public string PocetTrupu {
            get {
                return this.pocetTrupuField;
            }
            set {
                this.pocetTrupuField = value;
            }
        }
        
        /// <remarks/>
        public string PocetSteznu {
            get {
                return this.pocetSteznuField;
            }
            set {
                this.pocetSteznuField = value;
            }
        }
        
        /// <remarks/>
        public string PocetMotoru {
            get {
                return this.pocetMotoruField;
            }
            set {
                this.pocetMotoruField = value;
            }
        }
        
        /// <remarks/>
        public string MaterialTrupu {
            get {
                return this.materialTrupuField;
            }
            set {
                this.materialTrupuField = value;
            }
        }
        
        /// <remarks/>
        public string RokModelu {
            get {
                return this.rokModeluField;
            }
            set {
                this.rokModeluField = value;
            }
        }
        
        /// <remarks/>
        public string Barvy {
            get {
                return this.barvyField;
            }
            set {
                this.barvyField = value;
            }
        }
        
        /// <remarks/>
        public string StatRegistrace {
            get {
                return this.statRegistraceField;
            }
            set {
                this.statRegistraceField = value;
            }
        }
        
        /// <remarks/>
        public string[] Delky {
            get {
                return this.delkyField;
            }
            set {
                this.delkyField = value;
            }
        }
        
        /// <remarks/>
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
            }
        }
        
        /// <remarks/>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public string NamorniCislo {
            get {
                return this.namorniCisloField;
            }
            set {
                this.namorniCisloField = value;
            }
        }
        
        /// <remarks/>
        public string[] VyrobniCisla {
            get {
                return this.vyrobniCislaField;
            }
            set {
                this.vyrobniCislaField = value;
            }
        }
        
        /// <remarks/>
        public string RegistracniCislo {
            get {
                return this.registracniCisloField;
            }
            set {
                this.registracniCisloField = value;
            }
        }
        
        /// <remarks/>
        public string CertifikacniCislo {
            get {
                return this.certifikacniCisloField;
            }
            set {
                this.certifikacniCisloField = value;
            }
        }
        
        /// <remarks/>
        public string CisloTrupu {
            get {
                return this.cisloTrupuField;
            }
            set {
                this.cisloTrupuField = value;
            }
        }
        
        /// <remarks/>
        public string VnejsiCislo {
            get {
                return this.vnejsiCisloField;
            }
            set {
                this.vnejsiCisloField = value;
            }
        }
        
        /// <remarks/>
        public string JmenoLode {
            get {
                return this.jmenoLodeField;
            }
            set {
                this.jmenoLodeField = value;
            }
        }
        
        /// <remarks/>
        public LodniMotor[] Motory {
            get {
                return this.motoryField;
            }
            set {
                this.motoryField = value;
            }
        }
        
        /// <remarks/>
        public RFID[] TagNumbers {
            get {
                return this.tagNumbersField;
            }
            set {
                this.tagNumbersField = value;
            }
        }
        
        /// <remarks/>
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class LodniMotor {
        
        private MetadataZaznamu metadataField;
        
        private string kategorieField;
        
        private string rokVyrobyField;
        
        private string typPalivaField;
        
        private string barvyField;
        
        private string[] vykonyField;
        
        private string typField;
        
        private string vyrobceField;
        
        private string serioveCisloField;
        
        private string[] cislaCastiField;
        
        private RFID[] tagNumbersField;
        
        private BinarniData[] fotografieField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        /// <remarks/>
        public string RokVyroby {
            get {
                return this.rokVyrobyField;
            }
            set {
                this.rokVyrobyField = value;
            }
        }
        
        /// <remarks/>
        public string TypPaliva {
            get {
                return this.typPalivaField;
            }
            set {
                this.typPalivaField = value;
            }
        }
        
        /// <remarks/>
        public string Barvy {
            get {
                return this.barvyField;
            }
            set {
                this.barvyField = value;
            }
        }
        
        /// <remarks/>
        public string[] Vykony {
            get {
                return this.vykonyField;
            }
            set {
                this.vykonyField = value;
            }
        }
        
        /// <remarks/>
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
            }
        }
        
        /// <remarks/>
        public string SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        /// <remarks/>
        public string[] CislaCasti {
            get {
                return this.cislaCastiField;
            }
            set {
                this.cislaCastiField = value;
            }
        }
        
        /// <remarks/>
        public RFID[] TagNumbers {
            get {
                return this.tagNumbersField;
            }
            set {
                this.tagNumbersField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class Kontejner {
        
        private MetadataZaznamu metadataField;
        
        private string bICField;
        
        private string[] ostatniCislaField;
        
        private string[] vyskyField;
        
        private string[] delkyField;
        
        private BinarniData[] fotografieField;
        
        private RFID[] tagNumbersField;
        
        private string[] poznamkyField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string BIC {
            get {
                return this.bICField;
            }
            set {
                this.bICField = value;
            }
        }
        
        /// <remarks/>
        public string[] OstatniCisla {
            get {
                return this.ostatniCislaField;
            }
            set {
                this.ostatniCislaField = value;
            }
        }
        
        /// <remarks/>
        public string[] Vysky {
            get {
                return this.vyskyField;
            }
            set {
                this.vyskyField = value;
            }
        }
        
        /// <remarks/>
        public string[] Delky {
            get {
                return this.delkyField;
            }
            set {
                this.delkyField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
        
        /// <remarks/>
        public RFID[] TagNumbers {
            get {
                return this.tagNumbersField;
            }
            set {
                this.tagNumbersField = value;
            }
        }
        
        /// <remarks/>
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class CastVozidla {
        
        private MetadataZaznamu metadataField;
        
        private string typField;
        
        private string vyrobceField;
        
        private string serioveCisloField;
        
        private string vINField;
        
        private string jineCislo1Field;
        
        private string jineCislo2Field;
        
        private string barvyField;
        
        private BinarniData[] fotografieField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
            }
        }
        
        /// <remarks/>
        public string SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        /// <remarks/>
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
            }
        }
        
        /// <remarks/>
        public string JineCislo1 {
            get {
                return this.jineCislo1Field;
            }
            set {
                this.jineCislo1Field = value;
            }
        }
        
        /// <remarks/>
        public string JineCislo2 {
            get {
                return this.jineCislo2Field;
            }
            set {
                this.jineCislo2Field = value;
            }
        }
        
        /// <remarks/>
        public string Barvy {
            get {
                return this.barvyField;
            }
            set {
                this.barvyField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class RegistracniZnacka {
        
        private MetadataZaznamu metadataField;
        
        private string rzField;
        
        private string statRegistraceField;
        
        private string datumZtratyField;
        
        private BinarniData[] fotografieField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string RZ {
            get {
                return this.rzField;
            }
            set {
                this.rzField = value;
            }
        }
        
        /// <remarks/>
        public string StatRegistrace {
            get {
                return this.statRegistraceField;
            }
            set {
                this.statRegistraceField = value;
            }
        }
        
        /// <remarks/>
        public string DatumZtraty {
            get {
                return this.datumZtratyField;
            }
            set {
                this.datumZtratyField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class Zarizeni {
        
        private MetadataZaznamu metadataField;
        
        private string[] rzField;
        
        private string vINField;
        
        private string cisloMotoruField;
        
        private string serioveCisloField;
        
        private string cisloVozovehoParkuField;
        
        private string vyrobceMotoruField;
        
        private string vykonMotoruField;
        
        private string vyrobceField;
        
        private string typField;
        
        private string barvyField;
        
        private string kategorieField;
        
        private string statRegistraceField;

        private BinarniData[] fotografieField;

        private RFID[] tagNumbersField;

        private string[] poznamkyField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string[] RZ {
            get {
                return this.rzField;
            }
            set {
                this.rzField = value;
            }
        }
        
        /// <remarks/>
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
            }
        }
        
        /// <remarks/>
        public string CisloMotoru {
            get {
                return this.cisloMotoruField;
            }
            set {
                this.cisloMotoruField = value;
            }
        }
        
        /// <remarks/>
        public string SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        /// <remarks/>
        public string CisloVozovehoParku {
            get {
                return this.cisloVozovehoParkuField;
            }
            set {
                this.cisloVozovehoParkuField = value;
            }
        }
        
        /// <remarks/>
        public string VyrobceMotoru {
            get {
                return this.vyrobceMotoruField;
            }
            set {
                this.vyrobceMotoruField = value;
            }
        }
        
        /// <remarks/>
        public string VykonMotoru {
            get {
                return this.vykonMotoruField;
            }
            set {
                this.vykonMotoruField = value;
            }
        }
        
        /// <remarks/>
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
            }
        }
        
        /// <remarks/>
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public string Barvy {
            get {
                return this.barvyField;
            }
            set {
                this.barvyField = value;
            }
        }
        
        /// <remarks/>
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        /// <remarks/>
        public string StatRegistrace {
            get {
                return this.statRegistraceField;
            }
            set {
                this.statRegistraceField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
        
        /// <remarks/>
        public RFID[] TagNumbers {
            get {
                return this.tagNumbersField;
            }
            set {
                this.tagNumbersField = value;
            }
        }
        
        /// <remarks/>
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class CastZarizeni {
        
        private MetadataZaznamu metadataField;
        
        private string typField;
        
        private string vyrobceField;
        
        private string serioveCisloField;
        
        private string serioveCisloZarizeniField;
        
        private string vINField;
        
        private string jineCislo1Field;
        
        private string jineCislo2Field;
        
        private string barvyField;
        
        private BinarniData[] fotografieField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
            }
        }
        
        /// <remarks/>
        public string SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        /// <remarks/>
        public string SerioveCisloZarizeni {
            get {
                return this.serioveCisloZarizeniField;
            }
            set {
                this.serioveCisloZarizeniField = value;
            }
        }
        
        /// <remarks/>
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
            }
        }
        
        /// <remarks/>
        public string JineCislo1 {
            get {
                return this.jineCislo1Field;
            }
            set {
                this.jineCislo1Field = value;
            }
        }
        
        /// <remarks/>
        public string JineCislo2 {
            get {
                return this.jineCislo2Field;
            }
            set {
                this.jineCislo2Field = value;
            }
        }
        
        /// <remarks/>
        public string Barvy {
            get {
                return this.barvyField;
            }
            set {
                this.barvyField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class Bankovka {
        
        private MetadataZaznamu metadataField;
        
        private string cislo1Field;
        
        private string cislo2Field;
        
        private string fixovaneCisloField;
        
        private string menaField;
        
        private string hodnotaField;
        
        private string rozsahField;
        
        private string[] poznamkyField;
        
        private BinarniData[] fotografieField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string Cislo1 {
            get {
                return this.cislo1Field;
            }
            set {
                this.cislo1Field = value;
            }
        }
        
        /// <remarks/>
        public string Cislo2 {
            get {
                return this.cislo2Field;
            }
            set {
                this.cislo2Field = value;
            }
        }
        
        /// <remarks/>
        public string FixovaneCislo {
            get {
                return this.fixovaneCisloField;
            }
            set {
                this.fixovaneCisloField = value;
            }
        }
        
        /// <remarks/>
        public string Mena {
            get {
                return this.menaField;
            }
            set {
                this.menaField = value;
            }
        }
        
        /// <remarks/>
        public string Hodnota {
            get {
                return this.hodnotaField;
            }
            set {
                this.hodnotaField = value;
            }
        }
        
        /// <remarks/>
        public string Rozsah {
            get {
                return this.rozsahField;
            }
            set {
                this.rozsahField = value;
            }
        }
        
        /// <remarks/>
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class Cenina {
        
        private MetadataZaznamu metadataField;
        
        private string iSINField;
        
        private string serieField;
        
        private string cisloUctuField;
        
        private string bICField;
        
        private string kategorieField;
        
        private string menaField;
        
        private string hodnotaField;
        
        private string datumVydaniField;
        
        private string datumZtratyField;
        
        private string datumExspiraceField;
        
        private string bankaField;
        
        private string jurisdikceField;
        
        private string originalniMnozstviField;
        
        private string jednotkaField;
        
        private string vydavatelField;
        
        private string burzaField;
        
        private string rozsahField;
        
        private string[] poznamkyField;
        
        private BinarniData[] fotografieField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string ISIN {
            get {
                return this.iSINField;
            }
            set {
                this.iSINField = value;
            }
        }
        
        /// <remarks/>
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        /// <remarks/>
        public string CisloUctu {
            get {
                return this.cisloUctuField;
            }
            set {
                this.cisloUctuField = value;
            }
        }
        
        /// <remarks/>
        public string BIC {
            get {
                return this.bICField;
            }
            set {
                this.bICField = value;
            }
        }
        
        /// <remarks/>
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        /// <remarks/>
        public string Mena {
            get {
                return this.menaField;
            }
            set {
                this.menaField = value;
            }
        }
        
        /// <remarks/>
        public string Hodnota {
            get {
                return this.hodnotaField;
            }
            set {
                this.hodnotaField = value;
            }
        }
        
        /// <remarks/>
        public string DatumVydani {
            get {
                return this.datumVydaniField;
            }
            set {
                this.datumVydaniField = value;
            }
        }
        
        /// <remarks/>
        public string DatumZtraty {
            get {
                return this.datumZtratyField;
            }
            set {
                this.datumZtratyField = value;
            }
        }
        
        /// <remarks/>
        public string DatumExspirace {
            get {
                return this.datumExspiraceField;
            }
            set {
                this.datumExspiraceField = value;
            }
        }
        
        /// <remarks/>
        public string Banka {
            get {
                return this.bankaField;
            }
            set {
                this.bankaField = value;
            }
        }
        
        /// <remarks/>
        public string Jurisdikce {
            get {
                return this.jurisdikceField;
            }
            set {
                this.jurisdikceField = value;
            }
        }
        
        /// <remarks/>
        public string OriginalniMnozstvi {
            get {
                return this.originalniMnozstviField;
            }
            set {
                this.originalniMnozstviField = value;
            }
        }
        
        /// <remarks/>
        public string Jednotka {
            get {
                return this.jednotkaField;
            }
            set {
                this.jednotkaField = value;
            }
        }
        
        /// <remarks/>
        public string Vydavatel {
            get {
                return this.vydavatelField;
            }
            set {
                this.vydavatelField = value;
            }
        }
        
        /// <remarks/>
        public string Burza {
            get {
                return this.burzaField;
            }
            set {
                this.burzaField = value;
            }
        }
        
        /// <remarks/>
        public string Rozsah {
            get {
                return this.rozsahField;
            }
            set {
                this.rozsahField = value;
            }
        }
        
        /// <remarks/>
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.transoft.cz/sis")]
    public class PrvekIT {
        
        private MetadataZaznamu metadataField;
        
        private string typField;
        
        private string vyrobceField;
        
        private string modelField;
        
        private string serioveCisloField;
        
        private string jineCislo1Field;
        
        private string jineCislo2Field;
        
        private BinarniData[] fotografieField;
        
        /// <remarks/>
        public MetadataZaznamu Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        public string Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        /// <remarks/>
        public string Vyrobce {
            get {
                return this.vyrobceField;
            }
            set {
                this.vyrobceField = value;
            }
        }
        
        /// <remarks/>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public string SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        /// <remarks/>
        public string JineCislo1 {
            get {
                return this.jineCislo1Field;
            }
            set {
                this.jineCislo1Field = value;
            }
        }
        
        /// <remarks/>
        public string JineCislo2 {
            get {
                return this.jineCislo2Field;
            }
            set {
                this.jineCislo2Field = value;
            }
        }
        
        /// <remarks/>
        public BinarniData[] Fotografie {
            get {
                return this.fotografieField;
            }
            set {
                this.fotografieField = value;
            }
        }
    }
}
