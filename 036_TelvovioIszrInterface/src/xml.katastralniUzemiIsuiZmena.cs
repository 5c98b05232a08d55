using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenKatastralniUzemiIsui:v1")]
    public class KatastralniUzemiISUIZmenaType {
        
        private int kodField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private Kod6ZmenaType obecKodField;
        
        private DatumCasZmenaType datumVznikuField;

        public int Kod {
            get {
                return kodField;
            }
            set {
                kodField = value;
            }
        }

        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return globalniIdNavrhuZmenyField;
            }
            set {
                globalniIdNavrhuZmenyField = value;
            }
        }

        public Kod6ZmenaType ObecKod {
            get {
                return obecKodField;
            }
            set {
                obecKodField = value;
            }
        }

        public DatumCasZmenaType DatumVzniku {
            get {
                return datumVznikuField;
            }
            set {
                datumVznikuField = value;
            }
        }
    }
}
