namespace Telvovio.Pap.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PolozkaPredmetuStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class PolozkaPredmetuStructure1 {
        
        private Poznamka128Type nazevField;
        
        private PoznamkaUnType popisField;
        
        private NIPEZKodType1 cPVField;
        
        private NIPEZKodType1 nIPEZField;
        
        private PocetType mnozstviField;
        
        private PoznamkaUnType jednotkaField;
        
        private KrajNUTSKodType1 nUTSHlavniMistoPlneniField;
        
        private Poznamka256Type popisMistoPlneniField;
        
        private ParametrPolozkyStructure1[] parametryPolozkySeznamField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Poznamka128Type Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PoznamkaUnType Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NIPEZKodType1 CPV {
            get {
                return this.cPVField;
            }
            set {
                this.cPVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public NIPEZKodType1 NIPEZ {
            get {
                return this.nIPEZField;
            }
            set {
                this.nIPEZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PocetType Mnozstvi {
            get {
                return this.mnozstviField;
            }
            set {
                this.mnozstviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PoznamkaUnType Jednotka {
            get {
                return this.jednotkaField;
            }
            set {
                this.jednotkaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public KrajNUTSKodType1 NUTSHlavniMistoPlneni {
            get {
                return this.nUTSHlavniMistoPlneniField;
            }
            set {
                this.nUTSHlavniMistoPlneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Poznamka256Type PopisMistoPlneni {
            get {
                return this.popisMistoPlneniField;
            }
            set {
                this.popisMistoPlneniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ParametrPolozky", IsNullable=false)]
        public ParametrPolozkyStructure1[] ParametryPolozkySeznam {
            get {
                return this.parametryPolozkySeznamField;
            }
            set {
                this.parametryPolozkySeznamField = value;
            }
        }
    }
}
