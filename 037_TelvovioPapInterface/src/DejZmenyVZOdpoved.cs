using System;
using System.Xml.Serialization;

namespace Telvovio.Pap.Interface {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:DejZmenyVZOdpoved:v100")]
    public partial class UkonStructure {
        
        private TextType kodField;
        
        private TextType nazevField;
        
        private DatumCasType datumVytvoreniUkonuField;
        
        private UUIDType zadavaciPostupIntIDField;
        
        private TextType autorLoguField;
        
        private UUIDType dodavatelIntIDField;
        
        private IndikatorType vPoradkuField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TextType Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TextType Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatumCasType DatumVytvoreniUkonu {
            get {
                return this.datumVytvoreniUkonuField;
            }
            set {
                this.datumVytvoreniUkonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UUIDType ZadavaciPostupIntID {
            get {
                return this.zadavaciPostupIntIDField;
            }
            set {
                this.zadavaciPostupIntIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TextType AutorLogu {
            get {
                return this.autorLoguField;
            }
            set {
                this.autorLoguField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public UUIDType DodavatelIntID {
            get {
                return this.dodavatelIntIDField;
            }
            set {
                this.dodavatelIntIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IndikatorType VPoradku {
            get {
                return this.vPoradkuField;
            }
            set {
                this.vPoradkuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedDataStructure", Namespace="urn:cz:isvs:mmr:schemas:DejZmenyVZOdpoved:v100")]
    public partial class OdpovedDataStructure19 {
        
        private IndikatorType indikatorZpracovaniField;
        
        private ChybaStructure chybaField;
        
        private UkonStructure[] ukonySeznamField;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Ukon", IsNullable=false)]
        public UkonStructure[] UkonySeznam {
            get {
                return this.ukonySeznamField;
            }
            set {
                this.ukonySeznamField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:DejZmenyVZOdpoved:v100")]
    public partial class DejZmenyVZOdpovedStructure {
        
        private OdpovedDataStructure19 odpovedDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OdpovedDataStructure19 OdpovedData {
            get {
                return this.odpovedDataField;
            }
            set {
                this.odpovedDataField = value;
            }
        }
    }
}
