using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenUlice:v1")]
    public class UliceZmenaType {
        
        private int kodField;
        
        private Nazev48ZmenaType nazevField;
        
        private NespravnyZmenaType nespravnyField;
        
        private Kod6ZmenaType obecKodField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private ZmenaGrafikyZmenaType zmenaGrafikyField;

        public int Kod {
            get {
                return kodField;
            }
            set {
                kodField = value;
            }
        }

        public Nazev48ZmenaType Nazev {
            get {
                return nazevField;
            }
            set {
                nazevField = value;
            }
        }

        public NespravnyZmenaType Nespravny {
            get {
                return nespravnyField;
            }
            set {
                nespravnyField = value;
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

        public DatumCasZmenaType PlatiOd {
            get {
                return platiOdField;
            }
            set {
                platiOdField = value;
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

        public ZmenaGrafikyZmenaType ZmenaGrafiky {
            get {
                return zmenaGrafikyField;
            }
            set {
                zmenaGrafikyField = value;
            }
        }
    }
}
