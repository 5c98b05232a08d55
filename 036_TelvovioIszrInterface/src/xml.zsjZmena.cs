using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenZsj:v1")]
    public class ZsjZmenaType {
        
        private int kodField;
        
        private Nazev48ZmenaType nazevField;
        
        private NespravnyZmenaType nespravnyField;
        
        private Kod6ZmenaType katastralniUzemiKodField;
        
        private Kod4ZmenaType charakterZsjField;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad2Field;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad3Field;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad4Field;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad5Field;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad6Field;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad7Field;
        
        private VymeraZmenaType vymeraField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private ZmenaGrafikyZmenaType zmenaGrafikyField;
        
        private DatumCasZmenaType datumVznikuField;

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

        public Kod6ZmenaType KatastralniUzemiKod {
            get {
                return katastralniUzemiKodField;
            }
            set {
                katastralniUzemiKodField = value;
            }
        }

        public Kod4ZmenaType CharakterZsj {
            get {
                return charakterZsjField;
            }
            set {
                charakterZsjField = value;
            }
        }

        public Nazev48ZmenaType MluvnickaCharakteristikaPad2 {
            get {
                return mluvnickaCharakteristikaPad2Field;
            }
            set {
                mluvnickaCharakteristikaPad2Field = value;
            }
        }

        public Nazev48ZmenaType MluvnickaCharakteristikaPad3 {
            get {
                return mluvnickaCharakteristikaPad3Field;
            }
            set {
                mluvnickaCharakteristikaPad3Field = value;
            }
        }

        public Nazev48ZmenaType MluvnickaCharakteristikaPad4 {
            get {
                return mluvnickaCharakteristikaPad4Field;
            }
            set {
                mluvnickaCharakteristikaPad4Field = value;
            }
        }

        public Nazev48ZmenaType MluvnickaCharakteristikaPad5 {
            get {
                return mluvnickaCharakteristikaPad5Field;
            }
            set {
                mluvnickaCharakteristikaPad5Field = value;
            }
        }

        public Nazev48ZmenaType MluvnickaCharakteristikaPad6 {
            get {
                return mluvnickaCharakteristikaPad6Field;
            }
            set {
                mluvnickaCharakteristikaPad6Field = value;
            }
        }

        public Nazev48ZmenaType MluvnickaCharakteristikaPad7 {
            get {
                return mluvnickaCharakteristikaPad7Field;
            }
            set {
                mluvnickaCharakteristikaPad7Field = value;
            }
        }

        public VymeraZmenaType Vymera {
            get {
                return vymeraField;
            }
            set {
                vymeraField = value;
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
