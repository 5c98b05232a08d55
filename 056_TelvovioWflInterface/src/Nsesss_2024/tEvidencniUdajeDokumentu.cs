using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;

namespace Telvovio.Wfl.Interface.Nsesss_2024 {
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tEvidencniUdajeDokumentu {
        
        private tIdentifikator[] identifikaceField;
        
        private tPopis popisField;
        
        private tKrizovyOdkaz[] souvislostiField;
        
        private tPristupnost pristupnostField;
        
        private string[] poznamkyField;
        
        private XmlElement jineUdajeField;
        
        private object itemField;
        
        private string[] jazykyField;
        
        private tPuvodDokumentu puvodField;
        
        private tTrideniDokumentu trideniField;
        
        private tVyrizeniEntity vyrizeniField;
        
        private tVyrazovani vyrazovaniField;
        
        private tManipulaceDokumentu manipulaceField;
        
        private tPrevodDokumentu prevodField;
        
        [XmlArrayItemAttribute("Identifikator", IsNullable=false)]
        public tIdentifikator[] Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        public tPopis Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        [XmlArrayItemAttribute("KrizovyOdkaz", IsNullable=false)]
        public tKrizovyOdkaz[] Souvislosti {
            get {
                return this.souvislostiField;
            }
            set {
                this.souvislostiField = value;
            }
        }
        
        public tPristupnost Pristupnost {
            get {
                return this.pristupnostField;
            }
            set {
                this.pristupnostField = value;
            }
        }
        
        [XmlArrayItemAttribute("Poznamka", IsNullable=false)]
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        public XmlElement JineUdaje {
            get {
                return this.jineUdajeField;
            }
            set {
                this.jineUdajeField = value;
            }
        }
        
        [XmlElementAttribute("Evidence", typeof(tEvidence))]
        [XmlElementAttribute("Neevidence", typeof(tNeevidence))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlArrayItemAttribute("Jazyk", IsNullable=false)]
        public string[] Jazyky {
            get {
                return this.jazykyField;
            }
            set {
                this.jazykyField = value;
            }
        }
        
        public tPuvodDokumentu Puvod {
            get {
                return this.puvodField;
            }
            set {
                this.puvodField = value;
            }
        }
        
        public tTrideniDokumentu Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
        
        public tVyrizeniEntity Vyrizeni {
            get {
                return this.vyrizeniField;
            }
            set {
                this.vyrizeniField = value;
            }
        }
        
        public tVyrazovani Vyrazovani {
            get {
                return this.vyrazovaniField;
            }
            set {
                this.vyrazovaniField = value;
            }
        }
        
        public tManipulaceDokumentu Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }
        
        public tPrevodDokumentu Prevod {
            get {
                return this.prevodField;
            }
            set {
                this.prevodField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tNeevidence {
        
        private string oduvodneniField;
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    public class tPuvodDokumentu {
        
        private object itemField;
        
        [XmlElementAttribute("DorucenyDokument", typeof(tDorucenyDokument))]
        [XmlElementAttribute("VlastniDokument", typeof(tVlastniDokument))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
