using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenAdresniPosta:v1")]
public partial class AdresniPostaZmenaType {
    
    private int pscField;
    
    private Nazev48ZmenaType nazevField;
    
    private DatumCasZmenaType platiOdField;
    
    private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
    
    public int Psc {
        get {
            return this.pscField;
        }
        set {
            this.pscField = value;
        }
    }

    public Nazev48ZmenaType Nazev {
        get {
            return this.nazevField;
        }
        set {
            this.nazevField = value;
        }
    }
    
    public DatumCasZmenaType PlatiOd {
        get {
            return this.platiOdField;
        }
        set {
            this.platiOdField = value;
        }
    }

    public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
        get {
            return this.globalniIdNavrhuZmenyField;
        }
        set {
            this.globalniIdNavrhuZmenyField = value;
        }
    }
}
