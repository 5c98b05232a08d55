using System;

namespace Telvovio.Wfl.Interface.NsesssV3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tEvidencniUdajeDokumentu {
        
        private tIdentifikator[] identifikaceField;
        
        private tPopis popisField;
        
        private tKrizovyOdkaz[] souvislostiField;
        
        private tPristupnost pristupnostField;
        
        private string[] poznamkyField;
        
        private System.Xml.XmlElement jineUdajeField;
        
        private object itemField;
        
        private string[] jazykyField;
        
        private tPuvodDokumentu puvodField;
        
        private tTrideniDokumentu trideniField;
        
        private tVyrizeniEntity vyrizeniField;
        
        private tVyrazovani vyrazovaniField;
        
        private tManipulaceDokumentu manipulaceField;
        
        private tPrevodDokumentu prevodField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable=false)]
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        public System.Xml.XmlElement JineUdaje {
            get {
                return this.jineUdajeField;
            }
            set {
                this.jineUdajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Evidence", typeof(tEvidence))]
        [System.Xml.Serialization.XmlElementAttribute("Neevidence", typeof(tNeevidence))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Jazyk", IsNullable=false)]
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
}
